/*
 * Sends HTTP POST and GET requests through HttpWebRequest and returns the response body as a
 * string. The short Post overload forwards to the full one with no proxy and no extra headers, and
 * the full Post and GetHeader accept a header map whose keys may be HttpRequestHeader values or
 * plain names. Every method changes static ServicePointManager settings before building its
 * request, and those settings carry over to later requests in the process. Error status codes and
 * network failures come out of GetResponse as WebException; nothing here catches them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Lottery.ThridPlatform.Util
{
    /// <summary>
    /// HTTP访问工具
    /// </summary>
    public class Http
    {
        /// <summary>
        /// 网络上传、获取数据
        /// </summary>
        /// <param name="url">请求路径</param>
        /// <param name="data">上传参数</param>
        /// <param name="contentType">传输类型</param>
        /// <param name="encode">编码格式</param>
        /// <returns>返回结果</returns>
        internal static string Post(string url, string data, string contentType = "application/json", string encode = "utf-8")
        {
            // An empty proxy IP and port 0 make the proxy branch in the full overload skip, so
            // HttpWebRequest's default proxy applies.
            return Post(url, data, false, "", 0, contentType, null, encode);
        }

        /// <summary>
        /// 网络上传、获取数据
        /// </summary>
        /// <param name="url">请求路径</param>
        /// <param name="data">上传参数</param>
        /// <param name="isOpenProxy">是否开启代理</param>
        /// <param name="proxyIp">代理的IP</param>
        /// <param name="proxyPort">代理的端口</param>
        /// <param name="headers">添加的请求头</param>
        /// <param name="contentType">传输类型</param>
        /// <returns>返回结果</returns>
        internal static string Post(string url, string data, bool isOpenProxy, string proxyIp, int proxyPort, string contentType = "application/json", IDictionary<object, string> headers = null, string encode = "utf-8")
        {
            string ret = string.Empty;

            // Get sets this to TLS 1.2 alone for https URLs, so which protocols are allowed at any
            // moment depends on which of these methods ran last.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // The body is always encoded as UTF-8 whatever encode says, since encode only governs
            // reading the response; a null data throws here before any connection is made.
            byte[] btBodys = Encoding.UTF8.GetBytes(data);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

            // 请求头部信息
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = contentType;
            // ContentLength counts bytes, not characters: a single Chinese character is 3 UTF-8
            // bytes.
            httpWebRequest.ContentLength = btBodys.Length;

            // 是否开启代理模式
            if (isOpenProxy && !string.IsNullOrWhiteSpace(proxyIp))
            {
                // A blank proxyIp leaves the default proxy in place even when isOpenProxy is true.
                httpWebRequest.Proxy = new WebProxy(proxyIp, proxyPort);
            }
            // 添加请求头
            if (headers != null)
            {
                foreach (var item in headers)
                {
                    // Accept, Content-Type and Date are restricted headers that HttpWebRequest
                    // accepts only through its own properties, which is why they are split out
                    // instead of going through Headers, where they would throw.
                    if (item.Key is HttpRequestHeader)
                    {
                        HttpRequestHeader key = (HttpRequestHeader)item.Key;
                        if (key == HttpRequestHeader.Accept)
                        {
                            httpWebRequest.Accept = item.Value;
                        }
                        else if (key == HttpRequestHeader.ContentType)
                        {
                            // A Content-Type header in the map overrides the contentType argument
                            // set earlier.
                            httpWebRequest.ContentType = item.Value;
                        } 
                        else if (key == HttpRequestHeader.Date)
                        {
                            // The value must parse with DateTime.Parse under the current culture,
                            // or FormatException is thrown before the request is sent.
                            httpWebRequest.Date = DateTime.Parse(item.Value);
                        }
                        else
                        {
                            httpWebRequest.Headers[(HttpRequestHeader)item.Key] = item.Value;
                        }
                    }
                    else
                    {
                        // Non-enum keys use their ToString text as the header name, so a string
                        // key such as "X-Sign" is sent unchanged.
                        httpWebRequest.Headers[item.Key.ToString()] = item.Value;
                    }
                }
            }

            // Headers and proxy have to be set before this point, because opening the request
            // stream starts the request and later changes to them throw.
            Stream stream = httpWebRequest.GetRequestStream();
            stream.Write(btBodys, 0, btBodys.Length);
            stream.Close();

            HttpWebResponse myResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream streamRep = myResponse.GetResponseStream();
            // encode names the response charset; a name the runtime does not know throws
            // ArgumentException.
            StreamReader sr = new StreamReader(streamRep, Encoding.GetEncoding(encode));
            ret = sr.ReadToEnd();
            sr.Close();
            streamRep.Close();
            return ret;
        }

        /// <summary>
        /// GET初始化
        /// </summary>
        /// <param name="url">请求路径</param>
        /// <param name="data">上传参数</param>
        /// <param name="isOpenProxy">是否开启代理</param>
        /// <param name="proxyIp">代理的IP</param>
        /// <param name="proxyPort">代理的端口</param>
        /// <param name="isUri">是URL转义 true是，false不是</param>
        /// <param name="contentType">传输类型</param>
        /// <returns>返回结果</returns>
        internal static string Get(string url, string data, bool isOpenProxy, string proxyIp, int proxyPort, bool isUri = false, string contentType = "application/x-www-form-urlencoded;charset=utf-8")
        {
            // Empty data leaves the URL as given; otherwise data is appended after a "?".
            if (!string.IsNullOrEmpty(data))
            {
                if (isUri)
                {
                    // EscapeUriString escapes spaces and non-ASCII characters but keeps reserved
                    // ones like '&' and '=', so the key=value layout survives: "a=1&b=x y" becomes
                    // "a=1&b=x%20y".
                    string uri = Uri.EscapeUriString(data);
                    url = url + "?" + uri;
                }
                else
                {
                    url = url + "?" + data;
                }
            }
            HttpWebRequest wq = null;
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                // Narrows the allowed protocols to TLS 1.2 alone for this and every later request
                // until another call changes it.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                
                System.Net.ServicePointManager.CheckCertificateRevocationList = false;
                // DefaultConnectionLimit applies to ServicePoints created after this line,
                // allowing up to 512 concurrent connections per host.
                System.Net.ServicePointManager.DefaultConnectionLimit = 512;
                System.Net.ServicePointManager.Expect100Continue = false;

                wq = WebRequest.Create(url) as HttpWebRequest;
                // HTTP 1.0 together with KeepAlive false makes each https GET open and close its
                // own connection.
                wq.ProtocolVersion = HttpVersion.Version10; //http 1.0
                wq.KeepAlive = false;
            }
            else
            {
                wq = (HttpWebRequest)WebRequest.Create(url);
            }
            wq.Method = "GET";

            wq.ContentType = contentType;

            // 是否开启代理模式
            if (isOpenProxy && !string.IsNullOrWhiteSpace(proxyIp))
            {
                wq.Proxy = new WebProxy(proxyIp, proxyPort);
            }
            HttpWebResponse wp = (HttpWebResponse)wq.GetResponse();
            Stream s = wp.GetResponseStream();
            // The response is always read as UTF-8 here, unlike Post and GetHeader, which take an
            // encode argument.
            StreamReader d = new StreamReader(s, Encoding.GetEncoding("utf-8"));
            string res = d.ReadToEnd();
            d.Close();
            s.Close();
            return res;
        }
        internal static string GetHeader(string url, string paramString, bool isOpenProxy, string proxyIp, int proxyPort , IDictionary<object, string> headers = null, string encode= "utf-8")
        {
            if (!string.IsNullOrEmpty(paramString))
            {
                // Unlike Get, there is no option to append the parameters raw; they always go
                // through EscapeUriString.
                string uri = Uri.EscapeUriString(paramString);
                url = url + "?" + uri;
            }

            HttpWebRequest wq = null;
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                // An https URL restores TLS 1.0 to 1.2 even if Get last narrowed it to TLS 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            wq = (HttpWebRequest)WebRequest.Create(url);
            wq.Method = "GET";
           
            // 是否开启代理模式
            if (isOpenProxy && !string.IsNullOrWhiteSpace(proxyIp))
            {
                wq.Proxy = new WebProxy(proxyIp, proxyPort);
            }
            // 添加请求头
            if (headers != null)
            {
                foreach (var item in headers)
                {
                    // HttpRequestHeader keys go straight into Headers with no special cases, so
                    // restricted headers such as Accept or Date are rejected by HttpWebRequest
                    // with ArgumentException.
                    if (item.Key is HttpRequestHeader)
                        wq.Headers[(HttpRequestHeader)item.Key] = item.Value;
                    else
                    {
                        wq.Headers[item.Key.ToString()] = item.Value;
                    }
                }
            }
            HttpWebResponse wp = (HttpWebResponse)wq.GetResponse();
            
            Stream s = wp.GetResponseStream();
            
            StreamReader d = new StreamReader(s, Encoding.GetEncoding(encode));
            
            string res = d.ReadToEnd();
            d.Close();
            s.Close();
            // Closing the response releases its connection after the body has been read.
            wp.Close();
            return res;
        }
    }
}
