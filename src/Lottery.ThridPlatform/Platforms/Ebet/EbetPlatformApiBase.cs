using Lottery.Api.Http;

namespace Lottery.ThridPlatform.Platforms.Ebet
{
    /// <summary>
    /// Ebet 平台接口 基类
    /// 请求：HTTP POST，请求体为 JSON（Content-Type: application/json; charset=utf-8），无其他请求头；启用代理时经由配置的代理发送
    /// </summary>
    /// <typeparam name="TRequest">请求 类型</typeparam>
    /// <typeparam name="TResponse">响应 类型</typeparam>
    internal abstract class EbetPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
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
        protected EbetPlatformApiBase(EbetSetting setting)
        {
            // Post reads the proxy flag, IP and port from Setting on every call, so each request
            // uses the values held at that moment.
            Setting = setting;
        }

        /// <summary>
        /// 配置信息
        /// </summary>
        protected EbetSetting Setting { get; set; }

        /// <summary>
        /// 以 JSON 提交到 Url
        /// </summary>
        /// <param name="json">请求 JSON</param>
        /// <returns>返回结果</returns>
        public string Post(string json)
        {
            // Url is read from the subclass on each call, so every derived API posts to its own
            // endpoint through this one method.
            return HttpPost.Post(Url, json, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, "application/json", "utf-8");
        }
    }
}
