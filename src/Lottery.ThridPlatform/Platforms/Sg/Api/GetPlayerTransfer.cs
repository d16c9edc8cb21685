/*
 * Queries a player's transfer records. The validated model is serialized and posted whole to the
 * trans endpoint, with the username also placed in the query string and signed into the hash. The
 * full reply is returned as Value, and its resultCode decides between Success and Fail. On Fail,
 * the reply's message becomes the failure text.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;
using Lottery.Lib.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 查询玩家交易记录
    /// </summary>
    class GetPlayerTransfer : SgPlatformApiBase<GetPlayerTransferReq, Result<ApiResponse<GetPlayerTransferResp>>>
    {
        protected IModelChecker ModelChecker => new GetPlayerTransferChecker();

        public GetPlayerTransfer(SgSetting setting) : base(setting)
        {

        }
        public override Result<ApiResponse<GetPlayerTransferResp>> Execute()
        {
            Result<ApiResponse<GetPlayerTransferResp>> result = new Result<ApiResponse<GetPlayerTransferResp>>();
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                return result;
            }
            // Unlike the balance and login calls, username is left in the body as well as being
            // sent in the query.
            var jsonString = JsonConvert.SerializeObject(this.Model);
            // The hash covers agent id, root, username and API key, so it must match the username
            // sent in the query string.
            var hash = ApiTool.GetHash(this.Setting.AgentId, this.Setting.Root, Model.username, this.Setting.ApiKey);
            var req_result_json = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/trans?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}&username={Model.username}", jsonString);
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                // An empty reply sets InnerMessage and returns without calling SetCode.
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<GetPlayerTransferResp>>(req_result_json);
            // The reply is kept as Value before resultCode is checked, so failing replies still
            // reach the caller.
            result.Value = req_result;
            if (!req_result.resultCode)
            {
                result.SetCode(Code.Fail);
                // Only the reply's message is passed on here; the resultCode is not added to it.
                result.InnerMessage = req_result.message;
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
