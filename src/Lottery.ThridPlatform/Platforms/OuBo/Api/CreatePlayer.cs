/*
 * Creates a member on the OuBo platform. Execute validates Model with a new
 * CreatePlayerReqChecker, posts to the /CreatePlayer path and deserializes the body into
 * ApiResponse<CreatePlayerResp>. Failures are returned, not thrown. A failed check copies the
 * checker's result, a blank body sets only InnerMessage, and a resultCode other than "0" sets
 * Fail.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.OuBo.Checker;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 创建会员
    /// </summary>
    internal class CreatePlayer(OuBoSetting setting) : OuBoPlatformApiBase<CreatePlayerReq, Result<ApiResponse<CreatePlayerResp>>>(setting)
    {
        protected IModelChecker ModelChecker => new CreatePlayerReqChecker();

        public override Result<ApiResponse<CreatePlayerResp>> Execute()
        {
            Result<ApiResponse<CreatePlayerResp>> result = new Result<ApiResponse<CreatePlayerResp>>();
            Result modelChecker = ModelChecker.Check(this.Model);
            if (modelChecker.Code != Code.Success)
            {
                result.SetResult(modelChecker);
                return result;
            }
            var req_result_json = Post("/CreatePlayer");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                // No code is set here, so the result keeps whatever code a new Result starts with.
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            result.Value = JsonConvert.DeserializeObject<ApiResponse<CreatePlayerResp>>(req_result_json);
            // Only the exact string "0" is success. For resultCode 1001 with message x,
            // InnerMessage becomes 错误码=1001，错误信息=x, and Value still holds the parsed response.
            if (result.Value.resultCode != "0")
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", result.Value.resultCode, result.Value.message);
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
