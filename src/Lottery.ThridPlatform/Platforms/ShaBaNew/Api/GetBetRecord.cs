/*
 * Pulls bet records for a time window. Execute puts the model's vendor id, start date, end date
 * and time type into a form string and posts it. It parses the reply as
 * Response<BetRecordsResponse> and returns that reply's Data in a success result. No model checker
 * runs first, so the request values go out unvalidated. Every failure path throws an Exception, so
 * a caller gets either a filled success result or an exception, never a failed result.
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
    /// 根据时间范围拉单
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class GetBetRecord<TResponse> : ShaBaNewPlatformApiBase<BetRecordsRequest, TResponse>
          where TResponse : Result<BetRecordsResponse>, new()
    {
        public GetBetRecord(ShaBaNewSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Endpoint path appended to Setting.ApiUrl, the base address shared by every call in this
        /// folder.
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/GetBetDetailByTimeframe";

        public override TResponse Execute()
        {
            var result = new TResponse();

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            var parameter = $"vendor_id={Model.Vendor_id}&start_date={Model.Start_date}&end_date={Model.End_date}&time_type={Model.Time_type}";

            //发送http请求
            var response = Post(parameter);
            // An empty or whitespace-only body stops here, before JSON parsing is attempted.
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var orderResult = JsonConvert.DeserializeObject<Response<BetRecordsResponse>>(response);
            if (orderResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != orderResult.Error_code)
            {
                // Any nonzero Error_code fails. The thrown message is the platform's bare Message,
                // while InnerMessage gets the prefixed text, though result is not returned on this
                // path.
                result.InnerMessage = "新沙巴拉单返回错误：" + orderResult.Message;
                throw new Exception(orderResult.Message);
            }

            // A reply with Error_code 0 but no Data is still treated as a failure.
            if (orderResult.Data == null)
            {
                result.InnerMessage = "拉单返回的data数据为空";
                throw new Exception(result.InnerMessage);
            }

            // On success InnerMessage carries the platform's own Message text.
            result.InnerMessage = orderResult.Message;
            result.Value = orderResult.Data;
            result.SetCode(Code.Success);

            return result;
        }


    }
}
