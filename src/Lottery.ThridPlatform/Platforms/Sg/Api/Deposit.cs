/*
 * Credits a player's account in two steps. First the validated model, minus playerId, is posted to
 * the transaction endpoint to get a transaction id; then that id is posted to the confirm
 * endpoint. Both calls reuse one hash built from the agent id, root, player id and API key.
 * Success is set only when the first reply's resultCode is true, the reply carries a non-empty id,
 * and the confirm reply reports success. The first reply is kept as Value whatever the confirm
 * step returns.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 上分。
    /// </summary>
    class Deposit : SgPlatformApiBase<DepositReq, Result<ApiResponse<DepositResp>>>
    {
        /// <summary>
        /// A new checker is built on each access, and validation runs before any request is made.
        /// </summary>
        protected IModelChecker ModelChecker => new DepositReqChecker();

        public Deposit(SgSetting setting) : base(setting)
        {

        }
        public override Result<ApiResponse<DepositResp>> Execute()
        {
            Result<ApiResponse<DepositResp>> result = new Result<ApiResponse<DepositResp>>();
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                return result;
            }
            var jsonString = JsonConvert.SerializeObject(this.Model);
            var jobj = JObject.Parse(jsonString);
            // playerId is removed from the body because it travels as the username query
            // parameter.
            if (jobj["playerId"] != null)
            {
                jobj.Remove("playerId");
            }
            jsonString = jobj.ToString();
            var hash = ApiTool.GetHash(this.Setting.AgentId, this.Setting.Root, Model.playerId, this.Setting.ApiKey);
            //转账请求,获取转账ID。
            var req_result_json = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/transaction?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}&username={Model.playerId}", jsonString);
            // An empty first reply returns with only InnerMessage set; SetCode is not called on
            // this path.
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<DepositResp>>(req_result_json);
            result.Value = req_result;
            // Here the boolean resultCode, not the success flag, decides whether the first step
            // failed.
            if (!req_result.resultCode)
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", req_result.resultCode, req_result.message);
                return result;
            }
            // Without an id there is nothing to confirm, so the deposit stops as Fail.
            if (string.IsNullOrEmpty(req_result.result.id))
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = "id不能为空";
                return result;
            }
            // The confirm body holds only the transaction id, for example {"id":"abc"}.
            var req_confirm_id_json = JsonConvert.SerializeObject(new { id = req_result.result.id });
            var req_confirm_result = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/confirm?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}&username={Model.playerId}", req_confirm_id_json);
            // An empty confirm reply also returns without calling SetCode.
            if (string.IsNullOrWhiteSpace(req_confirm_result))
            {
                result.InnerMessage = "交易确认失败";
                return result;
            }
            var confirm_id_response = JsonConvert.DeserializeObject<ApiResponse>(req_confirm_result);
            if (!confirm_id_response.success)
            {
                result.SetCode(Code.Fail);
                // This message reuses resultCode and message from the first reply, not from the
                // confirm reply.
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", req_result.resultCode, req_result.message);
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
