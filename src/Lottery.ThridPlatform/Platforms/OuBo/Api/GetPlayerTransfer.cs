/*
 * Looks up a transfer's status on OuBo by posting Model to /GetPlayerTransfer and parsing the body
 * as ApiResponse<GetPlayerTransferResp>. Outcomes are returned, not thrown. A blank body sets only
 * InnerMessage, a resultCode other than "0" sets Fail, and "0" sets Success.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 查询转账状态
    /// </summary>
    internal class GetPlayerTransfer(OuBoSetting setting) : OuBoPlatformApiBase<GetPlayerTransferReq, Result<ApiResponse<GetPlayerTransferResp>>>(setting)
    {
        public override Result<ApiResponse<GetPlayerTransferResp>> Execute()
        {
            Result<ApiResponse<GetPlayerTransferResp>> result = new Result<ApiResponse<GetPlayerTransferResp>>();
            var req_result_json = Post("/GetPlayerTransfer");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            // Value is set before the code test, so a failed lookup still carries the platform's
            // resultCode and message.
            result.Value = JsonConvert.DeserializeObject<ApiResponse<GetPlayerTransferResp>>(req_result_json);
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
