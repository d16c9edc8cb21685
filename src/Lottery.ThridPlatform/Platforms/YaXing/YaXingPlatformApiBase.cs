/*
 * Base for YaXing endpoint calls. It holds the shared Setting and sends GET requests to the Url
 * each subclass supplies, with a bearer token built from Setting.SecretKey and the configured
 * proxy settings.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Util;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaXing
{
    internal abstract class YaXingPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest,TResponse>
            where TRequest : IModel
            where TResponse : Result, new()
    {
        protected YaXingPlatformApiBase(YaXingSetting setting)
        {
            Setting = setting;
        }

       

        protected YaXingSetting Setting { get; set; }

        protected abstract string Url { get; }

        /// <summary>
        /// strparam goes straight to Http.GetHeader alongside Url, with "utf-8" as the encoding
        /// argument; the returned text comes back unparsed.
        /// </summary>
        public string Get(string strparam)
        {
            var auth = "Bearer " + Setting.SecretKey;

            var header = new Dictionary<object, string>
            {
                { "Authorization", auth }
            };

            var json = Http.GetHeader(Url, strparam, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, header, "utf-8");
            return json;
        }
    }
}
