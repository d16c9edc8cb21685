/*
 * Fetches one page of bet history from the YaBoLive platform for a time window. Execute validates
 * the Model the caller set and serializes start time, end time, page index and timestamp to JSON.
 * It posts that body through the base class together with the page index. The reply is
 * deserialized into the result's Value, and any failure throws an exception instead of returning a
 * failed result.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Api
{
    class GetBetRecord<TResponse> : YaBoLivePlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : Lottery.Lib.Response.Result<Response<GetBetRecordResponse, GetBetRecordRequest>>, new()
    {
        public GetBetRecordRequest Model = null;
        /// <summary>
        /// Unlike the other calls here, this one uses the setting's BetUrl, not ApiUrl.
        /// </summary>
        protected override string Url => Setting.BetUrl + "/data/merchant/betHistoryRecord/v1";
        protected IModelChecker ModelChecker => new CheckGetBetRecordRequest();

        public GetBetRecord(YaBoLiveSetting setting) : base(setting) { }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // The checker requires start time, end time and timestamp, while PageIndex is sent
            // without being checked.
            var validate = ModelChecker.Check(Model);
            if (validate.Code != Code.Success)
            {
                result.SetResult(validate);
                throw new Exception(validate.InnerMessage);
            }

            var content = JsonConvert.SerializeObject(new
            {
                startTime = Model.StartTime,
                endTime = Model.EndTime,
                pageIndex = Model.PageIndex,
                timestamp = Model.Timestamp
            });

            string json = Post(content, Model.PageIndex);
            if (json.IsNullOrWhiteSpace()) { result.InnerMessage = "没有返回任何信息"; throw new Exception(result.InnerMessage); }

            var response = JsonConvert.DeserializeObject<Response<GetBetRecordResponse, GetBetRecordRequest>>(json);
            if (response == null) { result.InnerMessage = "返回的json数据为空"; throw new Exception(result.InnerMessage); }

            result.InnerMessage = response.Message;
            result.Value = response;
            // Any code other than the string "200" throws with the platform's own message.
            if (response.Code != "200")
            {
                throw new Exception(response.Message);
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
