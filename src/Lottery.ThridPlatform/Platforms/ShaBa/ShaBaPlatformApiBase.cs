/*
 * Base for ShaBa calls: Post turns a request model into a key-sorted JSON object, encrypts it with
 * AES-CBC and form-posts it with the app id and version. Dec reverses the response encoding and
 * throws unless the decrypted JSON reports code "0". Callers pass Post's raw output to Dec. Both
 * use the first 16 characters of Setting.AppKey as key and IV, so AppKey must be at least 16
 * characters or Substring throws.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Sn;
using Lottery.Api.Http;
using Newtonsoft.Json;
using System.Web;
using System.Security.Cryptography;
using Lottery.ThridPlatform.Util;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.ShaBa
{
    internal abstract class ShaBaPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse> where TRequest : IModel where TResponse : Lottery.Lib.Response.Result, new()
    {
        protected ShaBaPlatformApiBase(ShaBaSetting setting)
        {
            this.Setting = setting;
        }

        protected ShaBaSetting Setting { get; set; }

        protected string Url => Setting.ApiUrl;

        public string Post(IModel model)
        {
            // Sorting by key fixes the property order in the JSON; for example, keys "b","a"
            // serialize as {"a":…,"b":…}.
            var parameters = Mapper.ToDictionary(model, true, false).OrderBy(s => s.Key)
                .ToDictionary(s => s.Key, v => v.Value);
            var requestJson = JsonConvert.SerializeObject(parameters);
            var paramsstring = AesSn.AesEncrypt(requestJson, Setting.AppKey.Substring(0, 16), Setting.AppKey.Substring(0, 16), CipherMode.CBC);
            // Only the encrypted params value is URL-encoded; AppId and Ver are appended as they
            // are.
            var postData = "appid=" + Setting.AppId + "&ver=" + Setting.Ver + "&params=" + HttpUtility.UrlEncode(paramsstring);
            var responseContent = HttpPost.Post(Url, postData, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, "application/x-www-form-urlencoded", "utf-8");
            return responseContent;
        }

        public string Dec(string responseContent)
        {
            var decStr =  HttpUtility.UrlDecode(responseContent);
            var retbody = AesSn.Decrypt(decStr, Setting.AppKey.Substring(0, 16), Setting.AppKey.Substring(0, 16), CipherMode.CBC);
            Check(retbody);
            return retbody;
        }

        private void Check(string decStr)
        {
            // A null parse or any Code other than "0" throws, so Dec returns only bodies the
            // service accepted.
            var response = JsonConvert.DeserializeObject<MessageResponse>(decStr);
            if (response == null)
            {
                throw new Exception("返回的json数据为空");
            }
            if (response.Code != "0")
            {
                throw new Exception(response.Message);
            }
        }
    }
}
