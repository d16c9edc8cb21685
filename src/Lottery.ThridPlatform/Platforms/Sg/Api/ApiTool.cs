/*
 * Signs Sg requests with MD5 and posts JSON to the platform, returning the reply text; error
 * replies become a WebException carrying URL, body, status code and up to 200 characters of the
 * reply.
 */
using Lottery.ThridPlatform.Sn;
using System.IO;
using System.Net;
using System.Text;

namespace Lottery.ThridPlatform.Platforms.Sg.Api
{
    /// <summary>
    /// Sg接口请求工具
    /// </summary>
    internal class ApiTool
    {
        /// <summary>
        /// 签名sign
        /// </summary>
        public static string GetHash(string agentId, string root, string userName, string apiKey)
        {
            // The key is appended without a name: agentId "7", root "r", user "u" sign
            // "agentID=7&root=r&username=u&" followed by the key.
            return Md5Sn.Md5Encrypt("agentID=" + agentId + "&root=" + root + "&username=" + userName + "&" + apiKey);
        }

        public static string GetHashWithoutUserName(string agentId, string root, string apiKey)
        {
            return Md5Sn.Md5Encrypt("agentID=" + agentId + "&root=" + root + "&" + apiKey);
        }

        /// <summary>
        /// http请求
        /// </summary>
        /// <param name="apiUrl">API链接</param>
        /// <param name="apiRoute">路由</param>
        /// <param name="body">请求体</param>
        public static string HttpPost(string apiUrl, string apiRoute, string body)
        {
            // The route is appended as is, so any slash between the two parts must already be
            // present in one of them.
            var url = apiUrl + apiRoute;
            var bytes = Encoding.UTF8.GetBytes(body);
            var request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            // Length is the UTF-8 byte count, not the character count; a Chinese character counts
            // as three bytes.
            request.ContentLength = bytes.Length;
            Stream writer = request.GetRequestStream();
            writer.Write(bytes, 0, bytes.Length);
            writer.Close();

            try
            {
                using var rep = (HttpWebResponse)request.GetResponse();
                using StreamReader sr = new StreamReader(rep.GetResponseStream(), Encoding.UTF8);
                string responseData = sr.ReadToEnd();
                return responseData;
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                {
                    // With no response at all, such as a failed connection, the original exception
                    // is rethrown unchanged.
                    throw;
                }
                using HttpWebResponse response = (HttpWebResponse)ex.Response;
                using var sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string responseData = sr.ReadToEnd();
                // GetResponse throws for HTTP error statuses, so their bodies are read here and
                // reported instead of returned.
                throw new WebException($"请求异常。\r\nURL={url}\r\nBODY={body}\r\n状态码={response.StatusCode}\r\n返回值={SubString200(responseData)}");
            }
        }

        /// <summary>
        /// A 250-character reply becomes its first 200 characters plus "...", 203 characters in
        /// all.
        /// </summary>
        private static string SubString200(string str) => str.Length > 200 ? str.Substring(0, 200) + "..." : str;
    }
}
