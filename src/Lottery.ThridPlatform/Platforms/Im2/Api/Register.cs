/*
 * Registers a player. Execute validates the RegistRequest, posts it to the registration endpoint
 * under ApiUrl and parses the reply into a Response. A "0" code yields a success-coded response
 * whose Value is the parsed reply. Every other outcome throws.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im2.Api
{
    internal class Register<TResponse> : Im2PlatformApiBase<RegistRequest, TResponse>
        where TResponse : Result<Response>, new()
    {
        public Register(Im2Setting setting) : base(setting) { }

        protected IModelChecker ModelChecker => new CheckRegistRequest();

        protected override string Url => Setting.ApiUrl + "/Player/Register";

        public override TResponse Execute()
        {
            var response = new TResponse();
            var result = ModelChecker.Check(Model);

            if (result.Code != Code.Success)
            {
                response.SetResult(result);
                throw new Exception(result.InnerMessage);
            }

            var provideResponse = Post(Model);

            if (provideResponse.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }

            var resultJson = JsonConvert.DeserializeObject<Response>(provideResponse);

            if (resultJson == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }
            else
            {
                if (resultJson.Code != "0")
                {
                    // The provider's message gets a registration-error prefix, so the exception
                    // shows which call failed.
                    response.InnerMessage = "注册返回错误:" + resultJson.Message;
                    throw new Exception(response.InnerMessage);
                }
                else
                {
                    // Unlike the sibling calls, this one does not copy the provider's Message to
                    // InnerMessage on success; only Value carries the reply.
                    response.Value = resultJson;
                }
            }

            response.SetCode(Code.Success);
            return response;
        }
    }
}
