/*
 * Shared base for Tc API calls. It holds the settings and sends a request body to the subclass's
 * Url. Post DES-encrypts the plaintext parameters, signs the ciphertext with SHA-256 and the
 * merchant's key, and sends merchant code, ciphertext and signature as a URL-encoded form. It
 * returns the raw response text.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Tc.Crypto;
using System.Web;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    internal abstract class TcPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        /// <summary>
        /// tc配置信息
        /// </summary>
        protected TcSettings Setting { get; set; }

        /// <summary>
        /// 接口请求地址
        /// </summary>
        protected abstract string Url { get; }

        protected TcPlatformApiBase(TcSettings setting)
        {
            Setting = setting;
        }

        /// <summary>
        /// 提交Post请求
        /// </summary>
        /// <param name="parastr">参数</param>
        /// <returns>提交返回结果</returns>
        public string Post(string parastr)
        {
            DESCrypt des = new DESCrypt(Setting.DesKey);
            string parmstr = des.encrypt(parastr);
            // The signature covers the Base64 ciphertext followed by Sha256Key, taken before URL
            // encoding. Signing the plaintext or the encoded form would give a different digest.
            var sign = HashUtil.sha256(parmstr + Setting.Sha256Key);

            // URL encoding is needed because Base64 can contain '+', '/' and '=', which would
            // otherwise be misread in a form body.
            var postData = $"merchant_code={HttpUtility.UrlEncode(Setting.MerchantCode)}" +
            $"&params={HttpUtility.UrlEncode(parmstr)}" +
            $"&sign={HttpUtility.UrlEncode(sign)}";

            var resp = global::Lottery.Api.Http.HttpPost.Post(
                Url,
                postData,
                Setting.ProxyEnable,
                Setting.ProxyIp,
                Setting.ProxyPort,
                "application/x-www-form-urlencoded; charset=UTF-8",
                "utf-8"
            );

            return resp;
        }
    }
}
