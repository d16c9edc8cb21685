/*
 * Credits a player's OuBo balance by posting Model to the /Deposit path and parsing the body as
 * ApiResponse<DepositResp>. No model check runs first. A blank body returns with only InnerMessage
 * set, and a resultCode other than "0" returns Fail.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 上分（存款）
    /// </summary>
    internal class Deposit(OuBoSetting setting) : OuBoPlatformApiBase<DepositReq, Result<ApiResponse<DepositResp>>>(setting)
    {
        public override Result<ApiResponse<DepositResp>> Execute()
        {
            Result<ApiResponse<DepositResp>> result = new Result<ApiResponse<DepositResp>>();
            var req_result_json = Post("/Deposit");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            // Value is kept on failure too, so callers can read the platform's resultCode and
            // message from it.
            result.Value = JsonConvert.DeserializeObject<ApiResponse<DepositResp>>(req_result_json);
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
