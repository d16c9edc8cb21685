/*
 * Creates a player account on the YaBoLive platform. Execute validates the Model the caller set,
 * serializes the merchant-prefixed login name, password, nickname, odds type, language and
 * timestamp to JSON, and posts that body through the base class. The reply is deserialized into
 * the result's Value, and any failure throws an exception instead of returning a failed result.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Api
{
    class Register<TResponse> : YaBoLivePlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : Lottery.Lib.Response.Result<Response<RegisterResponse, RegisterRequest>>, new()
    {
        public RegisterRequest Model = null;
        protected IModelChecker ModelChecker => new CheckRegisterRequest();
        protected override string Url => Setting.ApiUrl+ "/api/merchant/create/v1";

        public Register(YaBoLiveSetting setting) : base(setting) { }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // The checker requires login name, password and timestamp, and nickname, odds type and
            // language are sent unchecked.
            var validate = ModelChecker.Check(Model);
            if (validate.Code != Code.Success)
            {
                result.SetResult(validate);
                throw new Exception(validate.InnerMessage);
            }

            // The password goes into the body as given, and unlike the balance call nothing here
            // is logged.
            var content = JsonConvert.SerializeObject(new
            {
                loginName = Setting.MerchantCode + Model.LoginName,
                loginPassword = Model.LoginPassword,
                nickName = Model.NickName,
                oddType = Model.OddType,
                lang = Model.Lang,
                timestamp = Model.Timestamp
            });

            string json = Post(content);
            if (json.IsNullOrWhiteSpace()) { result.InnerMessage = "没有返回任何信息"; throw new Exception(result.InnerMessage); }

            var response = JsonConvert.DeserializeObject<Response<RegisterResponse, RegisterRequest>>(json);

            if (response == null) { result.InnerMessage = "返回的json数据为空"; throw new Exception(result.InnerMessage); }
            result.InnerMessage = response.Message;
            result.Value = response;
            // Only "200" is success, and the deserialized reply stays in Value even when this
            // throws.
            if (response.Code != "200")
            {
                throw new Exception(response.Message);
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
