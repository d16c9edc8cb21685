/*
 * Shared base for BaiSheng calls that holds the BaiShengSetting and sends signed GET requests. Get
 * AES-encrypts the caller's plain query string, signs the agent and timestamp with MD5, and sends
 * both to the Url that each subclass supplies.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.BaiSheng
{
    /// <summary>
    /// 百胜专用
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    internal abstract class BaiShengPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse> where TRequest : IModel where TResponse : Result, new()
    {

        /// <summary>
        /// 请求api的Url
        /// </summary>
        protected abstract string Url { get; }
        protected BaiShengPlatformApiBase(BaiShengSetting setting)
        {
            this.Setting = setting;
        }
        protected BaiShengSetting Setting { get; set; }

        /// <summary>
        /// 发送Get请求
        /// </summary>
        /// <param name="strparam"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public string Get(string strparam, long timestamp)
        {

            // The whole plain parameter string is encrypted with the configured AesKey, so
            // individual values are never sent in clear.
            string param = AesSn.AesEncrypt(strparam, Setting.AesKey);


            // The signature covers only Agent, timestamp and Md5Key joined with no separator; for
            // example "a1", 1700000000000 and "k" are hashed as "a11700000000000k".
            string key = Md5Sn.Md5Encrypt(Setting.Agent + timestamp.ToString() + Setting.Md5Key);

            // The encrypted param and key go into the query as they are through string.Format;
            // proxy use comes from the settings.
            var result = Http.Get(Url, string.Format("channel_id={0}&timestamp={1}&param={2}&key={3}",
                Setting.Agent,
                timestamp,
                param,
                key), Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, false, "application/x-www-form-urlencoded;charset=utf-8");

            return result;
        }



    }
}
