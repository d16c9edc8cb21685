/*
 * Shared base for KaiXuan API calls. A subclass supplies the endpoint through Url and the settings
 * through the constructor. It then passes its plain parameter string to Get, which encrypts it,
 * signs the call and sends it as a GET query. Get returns the raw response text without parsing
 * it.
 */
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;
using System.Security;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Api
{
    /// <summary>
    /// 平台api基类
    /// </summary>
    /// <typeparam name="TRequest">请求对象类型</typeparam>
    /// <typeparam name="TResponse">响应对象类型</typeparam>
    internal abstract class KaiXuanPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : Lottery.Api.IModel
        where TResponse : Lib.Response.Result, new()
    {
        /// <summary>
        /// 接口地址
        /// </summary>
        protected abstract string Url { get; }

        /// <summary>
        /// 配置类
        /// </summary>
        protected KaiXuanSetting Setting { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="setting">配置</param>
        protected KaiXuanPlatformApiBase(KaiXuanSetting setting)
        {
            this.Setting = setting;
        }

        /// <summary>
        /// 发送GET请求
        /// </summary>
        /// <param name="timestamp">时间戳</param>
        /// <param name="param">请求参数</param>
        /// <returns>响应内容</returns>
        public string Get(string timestamp,string param)
        {
            // The whole parameter string is encrypted with DESKey by the AES helper, so only agent
            // and timestamp travel in readable form beside it.
            string encryptedParam = AesSn.AesEncrypt(param, Setting.DESKey);
            // The signature covers Agent, timestamp and MD5Key but not the parameters. For
            // example, Agent "10001" and timestamp "123" hash the string "10001123" followed by
            // the key.
            string keyMd5 = Md5Sn.Md5Encrypt(Setting.Agent + timestamp + Setting.MD5Key);
            string queryString = "agent=" + Setting.Agent +
                                 "&timestamp=" + timestamp +
                                 "&param=" + encryptedParam +
                                 "&key=" + keyMd5;
            // Proxy settings come straight from Setting, so every call made through this base uses
            // the same proxy configuration.
            string getResult = Http.Get(Url, queryString, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, false, "application/x-www-form-urlencoded;charset=utf-8");
            return getResult;
        }
    }
}
