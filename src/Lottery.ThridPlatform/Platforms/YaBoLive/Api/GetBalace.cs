/*
 * Queries a player's balance on the YaBoLive platform. Execute validates the Model the caller set,
 * serializes the merchant-prefixed login name and the timestamp to JSON, logs the body and posts
 * it through the base class. It then deserializes the reply into the result's Value. Every failure
 * throws an exception instead of returning a failed result.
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
    class GetBalace<TResponse> : YaBoLivePlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : Lottery.Lib.Response.Result<Response<GetBalaceResponse, GetBalaceRequest>>, new()
    {
        /// <summary>
        /// Must be set before Execute, which passes it straight to the checker.
        /// </summary>
        public GetBalaceRequest Model = null;
        protected override string Url => Setting.ApiUrl + "/api/merchant/balance/v1";
        protected IModelChecker ModelChecker => new CheckGetBalanceRequest();

        public GetBalace(YaBoLiveSetting setting) : base(setting) { }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var validate = ModelChecker.Check(Model);
            if (validate.Code != Code.Success)
            {
                result.SetResult(validate);
                throw new Exception(validate.InnerMessage);
            }

            // The name sent is the merchant code followed by the caller's name, so code "ab" and
            // name "user1" give "abuser1".
            var content = JsonConvert.SerializeObject(new
            {
                loginName = Setting.MerchantCode + Model.LoginName,
                timestamp = Model.Timestamp
            });

            ThirdPlatformLogger.GetLogger("yabolive").Info("查询余额：" + content);
            string json = Post(content);
            if (json.IsNullOrWhiteSpace()) { result.InnerMessage = "没有返回任何信息"; throw new Exception(result.InnerMessage); }

            var response = JsonConvert.DeserializeObject<Response<GetBalaceResponse, GetBalaceRequest>>(json);
            if (response == null) { result.InnerMessage = "返回的json数据为空"; throw new Exception(result.InnerMessage); }

            result.InnerMessage = response.Message;
            result.Value = response;
            // Only the string "200" counts as success, and Value and InnerMessage are already set
            // when this throws.
            if (response.Code != "200")
            {
                throw new Exception(response.Message);
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
