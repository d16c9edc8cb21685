/*
 * Pages through bet records from the YaBo bet endpoint. Execute serializes the caller-set Model's
 * time range and page fields to JSON, posts that with a Unix-seconds timestamp via the base Post,
 * and parses the reply as Response<GetRecordsResponse>. A new TResponse carries the parsed reply
 * and is marked a success only for code "1000". An empty reply, a null parse or another code
 * throws.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBo.Api
{
    /// <summary>
    /// 获取投注记录
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetGameRecord<TResponse> : YaBoPlatformApiBase<IModel, TResponse> where TResponse : Result<Response<GetRecordsResponse>>, new()
    {
        /// <summary>
        /// No checker runs on this model, so it must be set before Execute, or reading its
        /// properties throws a NullReferenceException.
        /// </summary>
        public GetGameOrdersRequest Model = null;

        public GetGameRecord(YaBoSetting setting) :
            base(setting)
        {
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        protected override string Url => Setting.BetUrl + "/queryGameOrders";

   

        /// <summary>
        /// 执行请求数据
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            var response = new TResponse();
            var sendContent = JsonConvert.SerializeObject(new
            {
                beginTime=Model.BeginTime,
                endTime=Model.EndTime,
                pageNum=Model.PageNum,
                pageSize=Model.PageSize
            });        
            // Seconds since 1970-01-01 UTC: the tick difference divided by 10,000,000 ticks per
            // second.
            string timestamp = ((DateTime.Now.ToUniversalTime().Ticks - new DateTime(1970, 1, 1).Ticks) / 10000000L).ToString();
            string s = Post(sendContent, timestamp);
            if (s.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }
            var r = JsonConvert.DeserializeObject<Response<GetRecordsResponse>>(s);
            if (r == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }
            response.InnerMessage = r.Msg;
            response.Value = r;

            if (r.Code != "1000")
            {
                throw new Exception(r.Msg);
            }
            // 成功
            response.SetCode(Code.Success);
            return response;
        }
    }
}
