using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 获取会员余额
    /// </summary>
    internal class GetPlayerBalance(OuBoSetting setting) : OuBoPlatformApiBase<GetPlayerBalanceReq, Result<ApiResponse<GetPlayerBalanceResp>>>(setting)
    {
        public override Result<ApiResponse<GetPlayerBalanceResp>> Execute()
        {
            Result<ApiResponse<GetPlayerBalanceResp>> result = new Result<ApiResponse<GetPlayerBalanceResp>>();
            var req_result_json = Post("/GetPlayerBalance");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            result.Value = JsonConvert.DeserializeObject<ApiResponse<GetPlayerBalanceResp>>(req_result_json);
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
