/*
 * Reads one player's balance. The validated model, minus username, is posted to the account
 * endpoint with the username and hash in the query string. The reply's success flag and message
 * are copied into a new response. When resultCode is true and the result is not null, the numeric
 * balance is converted to a string and paired with the requested username as PlayerBalanceInfo.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;
using Lottery.Lib.Response;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 获取玩家的余额
    /// </summary>
    class GetPlayerBalance : SgPlatformApiBase<GetPlayerBalanceReq, Result<ApiResponse<PlayerBalanceInfo>>>
    {
        protected IModelChecker ModelChecker => new GetPlayerBalanceReqChecker();

        public GetPlayerBalance(SgSetting setting) : base(setting)
        {

        }

        public override Result<ApiResponse<PlayerBalanceInfo>> Execute()
        {
            Result<ApiResponse<PlayerBalanceInfo>> result = new Result<ApiResponse<PlayerBalanceInfo>>();
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                return result;
            }
            var jsonString = JsonConvert.SerializeObject(this.Model);
            var jobj = JObject.Parse(jsonString);
            // username is removed from the body because it is sent in the query string instead.
            if (jobj["username"] != null)
            {
                jobj.Remove("username");
            }
            jsonString = jobj.ToString();
            var hash = ApiTool.GetHash(this.Setting.AgentId, this.Setting.Root, Model.username, this.Setting.ApiKey);
            var req_result_json = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/account?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}&username={Model.username}", jsonString);
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                // An empty reply returns with InnerMessage set, no Value, and no SetCode call.
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<GetPlayerBalanceResp>>(req_result_json);
            // Value is built before the checks run, so failing results still carry success and
            // message.
            result.Value = new ApiResponse<PlayerBalanceInfo>()
            {
                success = req_result.success,
                message = req_result.message
            };
            // resultCode, not success, decides whether the call failed.
            if (!req_result.resultCode)
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", req_result.resultCode, req_result.message);
                return result;
            }
            // Even with a true resultCode, a missing result object is treated as Fail.
            if (req_result.result == null)
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = "三方返回余额数据为空";
                return result;
            }
            // Value.result is filled in only on this path, so a Fail result never carries a
            // PlayerBalanceInfo.
            result.SetCode(Code.Success);
            result.Value.result = new PlayerBalanceInfo()
            {
                amount = req_result.result.balance.ToString(CultureInfo.InvariantCulture),
                player = this.Model.username
            };
            return result;
        }
    }
}
