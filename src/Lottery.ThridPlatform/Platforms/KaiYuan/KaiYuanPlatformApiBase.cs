/*
 * Shared base for KaiYuan calls: it holds the settings, lets each subclass choose the endpoint
 * through Url, and sends requests through Get. Get encrypts the caller's parameter string, signs
 * the agent and timestamp, puts everything into a GET query string and returns the raw response
 * body.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;
using System.IO;
using System.Net;
using System.Text;

namespace Lottery.ThridPlatform.Platforms.KaiYuan
{
    internal abstract class KaiYuanPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        protected KaiYuanPlatformApiBase(KaiYuanSettings setting)
        {
            this.Setting = setting;
        }

        protected KaiYuanSettings Setting { get; set; }

        protected abstract string Url { get; }

        public string Get(string timestamp, string param, string contentType = @"application/x-www-form-urlencoded;charset=utf-8")
        {
            // AesSn encrypts param with DESKey. The key field is an MD5 of Agent, timestamp and
            // MD5Key joined in that order, so one timestamp feeds both the signature and the
            // query.
            var des = AesSn.AesEncrypt(param, Setting.DESKey);
            var md5 = Md5Sn.Md5Encrypt(Setting.Agent + timestamp + Setting.MD5Key);
            var tempParams = string.Format("agent={0}&timestamp={1}&param={2}&key={3}", Setting.Agent, timestamp, des, md5);
            var request = (HttpWebRequest)WebRequest.Create(Url + "?" + tempParams);
            request.Method = "GET";
            request.ContentType = contentType;
            if (Setting.ProxyEnable && !string.IsNullOrWhiteSpace(Setting.ProxyIp))
            {
                request.Proxy = new WebProxy(Setting.ProxyIp, Setting.ProxyPort);
                ThirdPlatformLogger.GetLogger("kaiyuan").Info(string.Format("request.proxy=({0},{1})", Setting.ProxyIp, Setting.ProxyPort));
            }
            // GetResponse throws on network errors and non-success HTTP status; Get does not catch
            // these, so they reach the callers' catch blocks.
            var response = (HttpWebResponse)request.GetResponse();
            var responseStream = response.GetResponseStream();
            var sr = new StreamReader(responseStream, Encoding.GetEncoding("utf-8"));
            var content = sr.ReadToEnd();
            sr.Close();
            responseStream.Close();
            return content;
        }
    }
}
