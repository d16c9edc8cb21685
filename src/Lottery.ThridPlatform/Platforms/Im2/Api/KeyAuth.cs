/*
 * Performs key authentication by posting the KeyAuthRequest to the partner endpoint and parsing
 * the reply into a Response. No model checker runs first, so Model is posted exactly as given.
 * Error messages embed the raw reply text, so a failed handshake can be diagnosed from the
 * exception alone.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Lottery.ThridPlatform.Platforms.Im2.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im2.Api
{
    internal class KeyAuth<TResponse> : Im2PlatformApiBase<KeyAuthRequest, TResponse>
        where TResponse : Result<Response>, new()
    {
        public KeyAuth(Im2Setting setting) : base(setting) { }

        protected override string Url => Setting.ApiUrl + "/Partner/KeyAuth";

        public override TResponse Execute()
        {
            var response = new TResponse();

            var provideResponse = Post(Model);

            // The extension is called here as a static method by its full name; the blank-body
            // test is the same one the sibling calls use.
            if (Lottery.Lib.Extentions.StringExtensions.IsNullOrWhiteSpace(provideResponse))
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }

            var resultJson = JsonConvert.DeserializeObject<Response>(provideResponse);

            if (resultJson == null)
            {
                // The raw body is appended so a reply that parses to null still shows what
                // arrived.
                response.InnerMessage = "返回的json数据为空,原始响应:" + provideResponse;
                throw new Exception(response.InnerMessage);
            }
            else
            {
                if (resultJson.Code != "0")
                {
                    // Both the provider code and the whole raw body go into the message, so a
                    // rejected reply can be inspected without logging it elsewhere.
                    response.InnerMessage = $"密钥认证返回错误:Code={resultJson.Code},Message={resultJson.Message},原始响应:{provideResponse}";
                    throw new Exception(response.InnerMessage);
                }
                else
                {
                    response.InnerMessage = resultJson.Message;
                    response.Value = resultJson;
                }
            }

            response.SetCode(Code.Success);
            return response;
        }
    }
}
