/*
 * Fetches bet records for the agent as a whole. The validated model is posted unchanged to the
 * bets endpoint, signed with a hash that includes no player name. Unlike the other Sg calls here,
 * a failed check or an empty reply throws an exception. A false resultCode instead comes back as a
 * Fail result holding the reply.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;
using Lottery.Lib.Response;
using System;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 获取投注记录
    /// </summary>
    class GetBetRecords : SgPlatformApiBase<GetBetRecordsReq, Result<ApiResponse<GetBetRecordsResp>>>
    {
        protected IModelChecker ModelChecker => new GetBetRecordsReqChecker();

        public GetBetRecords(SgSetting setting) : base(setting)
        {

        }
        public override Result<ApiResponse<GetBetRecordsResp>> Execute()
        {
            Result<ApiResponse<GetBetRecordsResp>> result = new Result<ApiResponse<GetBetRecordsResp>>();
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                // The result filled in on the line above is not returned; callers instead get an
                // Exception carrying the checker's InnerMessage.
                throw new Exception(modelChecker.InnerMessage);
            }
            var jsonString = JsonConvert.SerializeObject(this.Model);
            // No username goes into the hash or the query, since this request is not tied to a
            // single player.
            var hash = ApiTool.GetHashWithoutUserName(this.Setting.AgentId, this.Setting.Root,this.Setting.ApiKey);
            var req_result_json = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/bets?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}", jsonString);
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                // An empty reply throws an exception carrying the "no information returned" text.
                throw new Exception(result.InnerMessage);
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<GetBetRecordsResp>>(req_result_json);
            // The whole reply is kept as Value, so callers can read it even when the call fails.
            result.Value = req_result;
            if (!req_result.resultCode)
            {
                result.SetCode(Code.Fail);
                // The failure text is prefixed with a merchant-login-failed phrase, followed by
                // the reply's resultCode and message.
                result.InnerMessage = string.Format("商户登录失败，错误码={0}，错误信息={1}", req_result.resultCode, req_result.message);
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
