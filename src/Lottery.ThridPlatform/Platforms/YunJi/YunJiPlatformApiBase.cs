/*
 * Common base for the platform's API calls: holds the setting and posts an encrypted parameter
 * string to each subclass's Url as a form body, with the app key alongside.
 */
using Lottery.Api.Http;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using AesHelper= Lottery.ThridPlatform.Sn.AesSn;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YunJi
{
    internal abstract class YunJiPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse> 
        where TRequest : IModel
        where TResponse : Lib.Response.Result, new()
    {
        protected abstract string Url { get; }

        protected YunJiPlatformApiBase(YunJiSetting setting)
        {
            Setting = setting;
        }
        protected YunJiSetting Setting { get; set; }

        public string Post(string parastr)
        {
            // The encrypted text goes in p as given, and the app key is repeated in clear as ak.
            var request = $"p={parastr}&ak={Setting.AppKey}";
            var result = HttpPost.Post(Url, request, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, "application/x-www-form-urlencoded", "utf-8");
            return result;
        }
    }
}
