/*
 * Requests a game login URL from the Tc API. The model is validated by CheckLoginRequest,
 * serialized with TcSupport.ReturnJson, posted to Setting.ApiUrl, and the reply is parsed as
 * LoginResponse. Only Status "0" with a non-blank Game_Url gives Code.Success with the URL as
 * Value. Failures after validation go into the result rather than being thrown.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;
using Lottery.ThridPlatform.Platforms.Tc.Checker;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using System;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.Tc.Api
{
    internal class Login<TResponse> : TcPlatformApiBase<IModel, TResponse> where TResponse : TcResult<string>, new()
    {
        /// <summary>
        /// Must be assigned before Execute, which validates it before anything is sent.
        /// </summary>
        public LoginRequest Model = null;

        public Login(TcSettings setting) : base(setting) { }

        protected IModelChecker ModelChecker => new CheckLoginRequest();

        protected override string Url => Setting.ApiUrl;

        public override TResponse Execute()
        {
            var result = new TResponse();
            var tempResult = ModelChecker.Check(Model);
            if (tempResult.Code != Code.Success)
            {
                result.SetResult(tempResult);
            }
            else
            {
                try
                {
                    var requestString = TcSupport.ReturnJson(Model, true);
                    var responseContent = Post(requestString);
                    // These early returns set only InnerMessage. Code.Success is set only at the
                    // end, so callers should detect success by the code, not by the message.
                    if (responseContent.IsNullOrWhiteSpace())
                    {
                        result.InnerMessage = "没有返回任何信息";
                        return result;
                    }
                    var response = JsonConvert.DeserializeObject<LoginResponse>(responseContent);
                    if (response == null)
                    {
                        result.InnerMessage = "返回的json数据为空";
                        return result;
                    }
                    // The service reports success as Status "0"; any other value is a failure, and
                    // its Error_Desc becomes the message.
                    if (response.Status != "0")
                    {
                        result.InnerMessage = response.Error_Desc;
                        return result;
                    }
                    if (response.Game_Url.IsNullOrWhiteSpace())
                    {
                        result.InnerMessage = "返回的跳转地址为空";
                        return result;
                    }

                    result.Value = response.Game_Url;
                    result.SetCode(Code.Success);
                }
                catch (Exception e)
                {
                    result.SetCode(Code.FailServer);
                    // Prefers the inner exception's message, one level deep, so the underlying
                    // cause is reported rather than the wrapper.
                    result.InnerMessage = e.InnerException == null ? e.Message : e.InnerException.Message;
                }
            }

            return result;
        }
    }
}
