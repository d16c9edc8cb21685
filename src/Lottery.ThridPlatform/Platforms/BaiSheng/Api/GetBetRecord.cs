/*
 * Pulls bet records for a time window from the BaiSheng service using Setting.BetUrl. The model's
 * action, start and end times and money type are formatted into a query string and sent with its
 * timestamp through the base Get. The JSON reply is checked in stages before its Result becomes
 * the returned value. There is no model-checker step here, so Model must be set and populated
 * before Execute.
 */
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Api
{
    /// <summary>
    /// 拉单
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetBetRecord<TResponse> : BaiShengPlatformApiBase<IModel, TResponse> where TResponse : Result<BetRecords>, new()
    {
        /// <summary>
        /// Filled by BaiShengPlatform.GetBetRecords; Execute dereferences it directly.
        /// </summary>
        public BetRecordsRequest Model = null;
        public GetBetRecord(BaiShengSetting setting) : base(setting)
        {
        }

        protected override string Url
        {
            get { return Setting.BetUrl; }
        }

        public override TResponse Execute()
        {

            var response = new TResponse();

            // StartTime and EndTime are longs passed through as given: 1000 and 2000 yield
            // start_time=1000&end_time=2000, with no conversion here.
            string param = string.Format("action={0}&start_time={1}&end_time={2}&money_type={3}",
                                           Model.Action,
                                           Model.StartTime,
                                           Model.EndTime,
                                           Model.Money_type);

            string returnString = Get(param, Model.Timestamp);

            if (returnString.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }
            var returnResp = JsonConvert.DeserializeObject<Response<BetRecords>>(returnString);
            if (returnResp == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }
            // Only a Code of "0" counts as success; other values throw with the service's Msg, and
            // a missing Result throws after that.
            if (returnResp.Code != "0")
            {
                response.InnerMessage = "百胜棋牌拉单返回错误：" + returnResp.Msg;
                throw new Exception(returnResp.Msg);
            }
            if (returnResp.Result == null)
            {
                response.InnerMessage = "拉单返回的result数据为空";
                throw new Exception(response.InnerMessage);
            }

            response.InnerMessage = returnResp.Msg;
            response.Value = returnResp.Result;
            response.SetCode(Code.Success);

            return response;
        }
    }
}
