/*
 * Shared base for GamMa API calls. Get encrypts the request parameter with AES, signs agent plus
 * timestamp with MD5 and builds a query string chosen by apiType. It then sends the query as an
 * HTTP GET to the subclass's Url and returns the raw response body, leaving parsing to callers.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Net;
using System.IO;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;

namespace Lottery.ThridPlatform.Platforms.GamMa
{
    /// <summary>
    /// Subclasses name the request model and a Result-derived response type that they can construct
    /// with new().
    /// </summary>
    internal abstract class GamMaPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
       where TRequest : IModel
       where TResponse : Result, new()
    {

        protected GamMaPlatformApiBase(GamMaSettings setting) : base()
        {
            Setting = setting;
        }

        protected GamMaSettings Setting { get; set; }

        /// <summary>
        /// Each subclass supplies the endpoint; Get appends "?" and the query string to it.
        /// </summary>
        protected abstract string Url { get; }

        /// <summary>
        /// get 请求
        /// </summary>
        public string Get(string timestamp, string param,String enter, string apiType, string contentType = "application/x-www-form-urlencoded;charset=utf-8")
        {
            string iv = "8fjg2487ahoasjxi";

            //1:加密码参数param   aes(游戏桌id+localtion+(timestamp))
            string aes_value = AesSn.AesEncryptByIV(param, Setting.AesKey, iv);

            //计算验证字段
            //Md5(代理编号+时间戳+Md5Key)
            string md5Value = Md5Sn.Md5Encrypt(Setting.Agent + timestamp + Setting.Md5Key);

            // Stays empty for any apiType other than "1" to "6", so the URL then ends in a bare
            // "?".
            string queryString = string.Empty;
            //‘1’ 进入游戏
            if (apiType == "1")
            {
                // Only type 1 adds enter; types 2, 3, 5 and 6 build identical strings, and type 4
                // adds an empty callback.
                queryString = "agent=" + Setting.Agent + "&timestamp=" + timestamp + "&param=" + aes_value + "&key=" + md5Value + "&enter=" + enter;
            }
            //‘2’ 转账
            if (apiType == "2")
            {
                queryString = "agent=" + Setting.Agent + "&timestamp=" + timestamp + "&param=" + aes_value + "&key=" + md5Value;
            }
            //‘3’ 查询转账状态
            if (apiType == "3")
            {
                queryString = "agent=" + Setting.Agent + "&timestamp=" + timestamp + "&param=" + aes_value + "&key=" + md5Value;
            }
            //‘4’ 离开下注桌
            if (apiType == "4")
            {
                queryString = "agent=" + Setting.Agent + "&timestamp=" + timestamp + "&param=" + aes_value + "&key=" + md5Value + "&callback=" ;
            }
            //‘5’ 查询余额
            if (apiType == "5")
            {
                queryString = "agent=" + Setting.Agent + "&timestamp=" + timestamp + "&param=" + aes_value + "&key=" + md5Value;
            }

            //‘6’ 计分来源:投注单
            if (apiType == "6")
            {
                queryString = "agent=" + Setting.Agent + "&timestamp=" + timestamp + "&param=" + aes_value + "&key=" + md5Value;
            }

            // The same timestamp string goes into both the query and the MD5 input, so the two
            // must come from one value.
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url + "?" + queryString);
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentType = contentType;
            // A proxy is used only when ProxyEnable is set and ProxyIp is non-blank, and the
            // chosen proxy is logged under "gama".
            if (Setting.ProxyEnable && !string.IsNullOrWhiteSpace(Setting.ProxyIp))
            {
                httpWebRequest.Proxy = new WebProxy(Setting.ProxyIp, Setting.ProxyPort);
                ThirdPlatformLogger.GetLogger("gama").Info($"request.proxy=({Setting.ProxyIp},{Setting.ProxyPort})");
            }
            // GetResponse throws a WebException for error status codes and network failures, so
            // those reach the caller as exceptions rather than as a body.
            HttpWebResponse responseResult = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream streamResult = responseResult.GetResponseStream();
            StreamReader reader = new StreamReader(streamResult, Encoding.GetEncoding("utf-8"));
            string result = reader.ReadToEnd();
            reader.Close();
            streamResult.Close();
            return result;
        }



    }
}
