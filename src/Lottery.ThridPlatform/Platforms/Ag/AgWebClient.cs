/*
 * Sends one AG request. The parameter string is DES-encrypted to hex with DesKey and signed with
 * the MD5 of that hex plus Md5Key. It is then sent as a GET to doBusiness.do under AppUrl, and the
 * XML reply is deserialized into an AgResult.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using System.IO;
    using System.Net;
    using System.Xml.Serialization;
    using Crypto;
    using Lottery.Lib.Extentions;

    internal class AgWebClient : WebClient
    {
        protected AgWebClient()
        {
        }

        public static AgResult GetRequestResult(AgSettings setting, string p)
        {
            var result = new AgResult();
            var enc = new AgEncrypt(setting.DesKey);
            p = enc.Encrypt(p);
            var key = (p + setting.Md5Key).ToMd5();
            var wc = new AgWebClient();
            wc.Headers.Add("User-Agent", "WEB_LIB_GI_" + setting.Cagent);
            var url = setting.AppUrl + "/doBusiness.do?params=" + p + "&key=" + key;
            var response = wc.DownloadString(url);
            // A blank reply returns with only a message set and AgResponse left null; any other
            // body is parsed as XML, and malformed XML makes Deserialize throw.
            if (string.IsNullOrWhiteSpace(response))
            {
                result.InnerMessage = "ag未返回数据";
                return result;
            }
            result.AgResponse = (AgResponse)new XmlSerializer(typeof(AgResponse)).Deserialize(new StringReader(response));
            return result;
        }
    }
}
