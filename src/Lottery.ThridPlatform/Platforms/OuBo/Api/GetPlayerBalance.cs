/*
 * Queries OuBo balances via /GetPlayerBalance but returns only one player's entry. The body is
 * parsed as ApiResponse<GetPlayerBalanceResp> and rebuilt as ApiResponse<PlayerBalanceInfo>.
 * resultCode and message are copied first, so they are present on failure too.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 获取会员余额
    /// </summary>
    internal class GetPlayerBalance(OuBoSetting setting) : OuBoPlatformApiBase<GetPlayerBalanceReq, Result<ApiResponse<PlayerBalanceInfo>>>(setting)
    {
        public override Result<ApiResponse<PlayerBalanceInfo>> Execute()
        {
            Result<ApiResponse<PlayerBalanceInfo>> result = new Result<ApiResponse<PlayerBalanceInfo>>();
            var req_result_json = Post("/GetPlayerBalance");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            var req_result = JsonConvert.DeserializeObject<ApiResponse<GetPlayerBalanceResp>>(req_result_json);
            result.Value = new ApiResponse<PlayerBalanceInfo>()
            {
                resultCode = req_result.resultCode,
                message = req_result.message
            };
            if (req_result.resultCode != "0")
            {
                result.SetCode(Code.Fail);
                result.InnerMessage = string.Format("错误码={0}，错误信息={1}", req_result.resultCode, req_result.message);
                return result;
            }
            // Picks the first list entry whose player equals Model.players[0]. For a list of
            // players a and b with players[0] of b, data is b's entry. A null data or list, or no
            // match, leaves data null while the result is still Success.
            result.Value.data = req_result.data?.list?.FirstOrDefault(t => t.player == Model.players[0]);
            result.SetCode(Code.Success);
            return result;
        }
    }
}
