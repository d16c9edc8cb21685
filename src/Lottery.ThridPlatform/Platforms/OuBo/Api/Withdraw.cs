/*
 * Debits a player's OuBo balance by posting Model to /Withdraw and parsing the body as
 * ApiResponse<WithdrawResp>. Nothing checks Model before the request.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 下分（取款）
    /// </summary>
    internal class Withdraw(OuBoSetting setting) : OuBoPlatformApiBase<WithdrawReq, Result<ApiResponse<WithdrawResp>>>(setting)
    {
        public override Result<ApiResponse<WithdrawResp>> Execute()
        {
            Result<ApiResponse<WithdrawResp>> result = new Result<ApiResponse<WithdrawResp>>();
            // A blank body returns at once with a message and no code set.
            var req_result_json = Post("/Withdraw");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            result.Value = JsonConvert.DeserializeObject<ApiResponse<WithdrawResp>>(req_result_json);
            // Only resultCode "0" counts as success. Any other value returns Fail with resultCode
            // and message in InnerMessage, and the parsed response stays in Value.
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
