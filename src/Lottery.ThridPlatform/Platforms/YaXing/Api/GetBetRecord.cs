/*
 * Pulls one page of bet records for a time window from the YaXing service. Execute builds a query
 * from Model, sends it through the base class Get to the channel's GetRecordByTime address and
 * parses the JSON into Response<BetRecordsResponse>. No checker runs here, so the caller must set
 * Model before Execute; a null Model throws when its fields are read. An empty body, null JSON, a
 * non-zero State or a null Value each throws. Otherwise the result holds Value and Code.Success.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using Lottery.Lib.Response;
using System;
using Newtonsoft.Json;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.YaXing.Api
{
    class GetBetRecord<TResponse> : YaXingPlatformApiBase<IModel, TResponse>
            where TResponse : Result<BetRecordsResponse>, new()
    {
        public BetRecordsRequest Model = null;

        public GetBetRecord(YaXingSetting setting) : base(setting) { }

        protected override string Url
        {
            get { return Setting.ApiUrl + "/" + Setting.Channel + "/GetRecordByTime"; }
        }

        public override TResponse Execute()
        {
            var ret = new TResponse();
            // With Starttime S, EndTime E, Pageindex 1 and PageSize 50 this yields
            // "starttime=S&endtime=E&pageindex=1&pagesize=50".
            var req = string.Format("starttime={0}&endtime={1}&pageindex={2}&pagesize={3}",
                Model.Starttime,
                Model.EndTime,
                Model.Pageindex,
                Model.PageSize
                );
            var content = Get(req);
            if (content.IsNullOrWhiteSpace())
            {
                ret.InnerMessage = "没有返回任何信息";
                throw new Exception(ret.InnerMessage);
            }
            var r = JsonConvert.DeserializeObject<Response<BetRecordsResponse>>(content);
            if (r == null)
            {
                ret.InnerMessage = "返回的json数据为空";
                throw new Exception(ret.InnerMessage);
            }
            if (r.State != 0)
            {
                ret.InnerMessage = "亚星视讯拉单返回错误：" + r.Message;
                throw new Exception(r.Message);
            }
            if (r.Value == null)
            {
                ret.InnerMessage = "拉单返回的value数据为空";
                throw new Exception(ret.InnerMessage);
            }
            ret.InnerMessage = r.Message;
            ret.Value = r.Value;
            ret.SetCode(Code.Success);
            return ret;
        }
    }
}
