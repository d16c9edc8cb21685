/*
 * Logs a player into a game. The validated model, minus username, is posted to the login endpoint
 * with agent id, hash, root and username in the query string. The full reply comes back as Value.
 * The reply's resultCode alone decides Success or Fail; on Fail, InnerMessage is set to the
 * reply's message.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;
using Lottery.Lib.Response;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// 登录游戏
    /// </summary>
    class LoginGame : SgPlatformApiBase<LoginGameReq, Result<ApiResponse<LoginGameResp>>>
    {
        /// <summary>
        /// The checker used is LaunchGameChecker, and a new one is built on each access.
        /// </summary>
        protected IModelChecker ModelChecker => new LaunchGameChecker();

        public LoginGame(SgSetting setting) : base(setting)
        {

        }
        public override Result<ApiResponse<LoginGameResp>> Execute()
        {
            Result<ApiResponse<LoginGameResp>> result = new Result<ApiResponse<LoginGameResp>>();
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                return result;
            }
            var jsonString = JsonConvert.SerializeObject(this.Model);
            var jobj = JObject.Parse(jsonString);
            // username is taken out of the body because the query string already carries it.
            if (jobj["username"] != null)
            {
                jobj.Remove("username");
            }
            jsonString = jobj.ToString();
            // The hash is built from the same username placed in the query, so the two must stay
            // in step.
            var hash = ApiTool.GetHash(this.Setting.AgentId, this.Setting.Root, Model.username, this.Setting.ApiKey);
            var req_result_json = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/login?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}&username={Model.username}", jsonString);
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                // An empty reply returns with only InnerMessage set, and SetCode is not called.
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<LoginGameResp>>(req_result_json);
            // Value holds the reply even when the call fails, so callers can inspect it.
            result.Value = req_result;
            if (!req_result.resultCode)
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = req_result.message;
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
