/*
 * Registers a player on the Sg platform. The request model is validated, serialized to JSON
 * without its playerId, and posted to the login endpoint with the agent id, hash, root and player
 * id in the query string. The reply is reduced to its success flag and message. That success flag
 * alone decides whether the result is Success or Fail.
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
    /// 创建玩家
    /// </summary>
    class CreatePlayer : SgPlatformApiBase<CreatePlayerReq, Result<ApiResponse>>
    {
        /// <summary>
        /// A new checker is built on each access, and it runs before any network call is made.
        /// </summary>
        protected IModelChecker ModelChecker => new CreatePlayerReqChecker();

        public CreatePlayer(SgSetting setting) : base(setting)
        {

        }
        public override Result<ApiResponse> Execute()
        {
            Result<ApiResponse> result = new Result<ApiResponse>();
            // A failing check is copied into the result and returned, so no request is sent.
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                return result;
            }
            var jsonString = JsonConvert.SerializeObject(this.Model);
            var jobj = JObject.Parse(jsonString);
            // playerId is dropped from the body because the same value is sent as the username
            // query parameter.
            if (jobj["playerId"] != null)
            {
                jobj.Remove("playerId");
            }
            jsonString = jobj.ToString();
            // The hash includes the player id, so any change to the username parameter must also
            // be made here.
            var hash = ApiTool.GetHash(this.Setting.AgentId, this.Setting.Root, Model.playerId, this.Setting.ApiKey);
            var req_result_json = ApiTool.HttpPost(this.Setting.ApiUrl, $"/api/login?agentID={this.Setting.AgentId}&hash={hash}&root={this.Setting.Root}&username={Model.playerId}", jsonString);
            // An empty or whitespace reply is treated as Fail, with no Value set.
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<CreatePlayerResp>>(req_result_json);
            // Only success and message are kept; the CreatePlayerResp payload is discarded.
            result.Value = new ApiResponse()
            {
                success = req_result.success,
                message = req_result.message
            };
            if (req_result.success)
                result.SetCode(Code.Success);
            else
            {
                result.SetCode(Code.Fail);
                // The failure text carries the resultCode and message from the reply.
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", req_result.resultCode, req_result.message);
            }
            return result;
        }
    }
}
