/*
 * Base for IM API objects. It holds the shared ImSetting and a Url that each subclass supplies.
 * Post serializes any request model to JSON, sends it to that Url through the configured proxy
 * when enabled, and returns the raw response text for the subclass to parse.
 */
using Lottery.Api.Http;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.Im
{
    /// <summary>
    /// IM电竞平台接口 基类
    /// </summary>
    /// <typeparam name="TRequest">请求 类型</typeparam>
    /// <typeparam name="TResponse">响应 类型</typeparam>
    internal abstract class ImPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : Lottery.Api.IModel
        where TResponse : Lottery.Lib.Response.Result, new()
    {
        /// <summary>
        /// HTTP 请求 接口地址
        /// </summary>
        protected abstract string Url { get; }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="setting">配置信息</param>
        protected ImPlatformApiBase(ImSetting setting)
        {
            Setting = setting;
        }

        /// <summary>
        /// 配置信息
        /// </summary>
        protected ImSetting Setting { get; set; }


        public string Post(Lottery.Api.IModel model)
        {
            string json = JsonConvert.SerializeObject(model);

            // Only the proxy endpoint is logged, and only when the proxy is on; the request body
            // is not logged.
            if (Setting.ProxyEnable)
            {
                ThirdPlatformLogger.GetLogger("im").Info($"request.proxy=({Setting.ProxyIp},{Setting.ProxyPort})");
            }

            // The proxy flag, address and port are passed even when the proxy is off, and the body
            // is sent as application/json in UTF-8.
            string result = HttpPost.Post(Url, json, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, "application/json", "utf-8");

            return result;
        }
    }


}
