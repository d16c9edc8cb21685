/*
 * Pulls bet records by version key rather than by time window. Execute posts the vendor id and the
 * model's Version_key to GetBetDetail. It parses the reply as Response<BetRecordsResponse> and
 * returns that reply's Data on success. No model checker validates the request before it is sent.
 * Each failure throws instead of returning a failed result: an empty body, null JSON, a nonzero
 * Error_code or missing Data.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Api
{
    /// <summary>
    /// 根据input_Start_versionkey拉单
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class GetBetRecordByVersion<TResponse> : ShaBaNewPlatformApiBase<BetRecordByVersionRequest, TResponse>
          where TResponse : Result<BetRecordsResponse>, new()
    {
        public GetBetRecordByVersion(ShaBaNewSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Endpoint differs from the time-window call, but the reply type is the same
        /// BetRecordsResponse.
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/GetBetDetail";

        public override TResponse Execute()
        {
            var result = new TResponse();

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            var parameter = $"vendor_id={Model.Vendor_id}&version_key={Model.Version_key}";

            //发送http请求
            var response = Post(parameter);
            // Checked before deserializing, so a blank reply never reaches JsonConvert.
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "按版本号拉单没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var orderResult = JsonConvert.DeserializeObject<Response<BetRecordsResponse>>(response);
            if (orderResult == null)
            {
                result.InnerMessage = "按版本号拉单返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != orderResult.Error_code)
            {
                // Only Error_code 0 passes. The exception carries the bare platform Message, not
                // the prefixed InnerMessage.
                result.InnerMessage = "新沙巴按版本号拉单返回错误：" + orderResult.Message;
                throw new Exception(orderResult.Message);
            }

            // A successful code with null Data is still rejected, so Value is never null on
            // return.
            if (orderResult.Data == null)
            {
                result.InnerMessage = "按版本号拉单返回的data数据为空";
                throw new Exception(result.InnerMessage);
            }

            result.InnerMessage = orderResult.Message;
            result.Value = orderResult.Data;
            result.SetCode(Code.Success);

            return result;
        }


    }
}
