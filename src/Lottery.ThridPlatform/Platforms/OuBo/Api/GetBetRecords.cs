/*
 * Fetches bet records from OuBo by posting Model to /GetBetRecords and parsing the body as
 * ApiResponse<GetBetRecordsResp>. Nothing validates Model before the request.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo.Api
{
    /// <summary>
    /// 获取投注记录
    /// </summary>
    internal class GetBetRecords(OuBoSetting setting) : OuBoPlatformApiBase<GetBetRecordsReq, Result<ApiResponse<GetBetRecordsResp>>>(setting)
    {
        public override Result<ApiResponse<GetBetRecordsResp>> Execute()
        {
            Result<ApiResponse<GetBetRecordsResp>> result = new Result<ApiResponse<GetBetRecordsResp>>();
            var req_result_json = Post("/GetBetRecords");
            if (string.IsNullOrWhiteSpace(req_result_json))
            {
                // For a blank body the result returns with this message and no code set.
                result.InnerMessage = "没有返回任何信息";
                return result;
            }
            result.Value = JsonConvert.DeserializeObject<ApiResponse<GetBetRecordsResp>>(req_result_json);
            // Only the string "0" is success. Other codes return Fail with InnerMessage formatted
            // from resultCode and message, while Value keeps the parsed response.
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
