/*
 * Gets a game login address from OuBo by posting Model to /LoginGame. The reply, parsed as
 * ApiResponse<LoginGameResp>, becomes Value. No model check runs before the post.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 获取游戏登录地址
    /// </summary>
    internal class LoginGame(OuBoSetting setting) : OuBoPlatformApiBase<LoginGameReq, Result<ApiResponse<LoginGameResp>>>(setting)
    {
        public override Result<ApiResponse<LoginGameResp>> Execute()
        {
            Result<ApiResponse<LoginGameResp>> result = new Result<ApiResponse<LoginGameResp>>();
            var req_result_json = Post("/LoginGame");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            result.Value = JsonConvert.DeserializeObject<ApiResponse<LoginGameResp>>(req_result_json);
            // Success needs resultCode to be exactly "0". Otherwise Code is Fail, and resultCode 5
            // with message m gives InnerMessage 错误码=5，错误信息=m.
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
