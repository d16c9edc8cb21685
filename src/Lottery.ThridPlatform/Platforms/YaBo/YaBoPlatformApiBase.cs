using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Sn;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBo
{
    /// <summary>
    /// 亚博平台接口基类
    /// 请求：POST Url，Content-Type application/json，UTF-8，正文为
    /// {"agent": Agent, "timestamp": timestamp, "data": AES(data), "sign": MD5(Agent + timestamp + data + SecretKey)}
    /// AES(data)：Sn.AesSn.AesEncrypt(data, SecretKey, Iv)，AES-CBC/PKCS7，密钥和向量取 UTF-8 字节，结果为 Base64（去掉 URL 编码）；data 为空串时为 null
    /// sign：Sn.Md5Sn.Md5Encrypt，32 位小写十六进制，data 为加密前的 JSON 明文
    /// 返回：正文原样返回（明文 JSON，不解密）
    /// Request: POST JSON {agent, timestamp, data = Base64(AES-CBC-PKCS7(data, key = SecretKey, iv = Iv)) or null for "", sign = lower-hex MD5(Agent + timestamp + plain data + SecretKey)}; the reply body is returned as is.
    /// </summary>
    abstract class YaBoPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        protected YaBoPlatformApiBase(YaBoSetting setting)
        {
            this.Setting = setting;
        }

        #region 属性

        protected YaBoSetting Setting { get; set; }

        protected abstract String Url { get; }

        #endregion

        #region 函数

        public string Post(String data, String timestamp)
        {
            var encrypted = System.Web.HttpUtility.UrlDecode(AesSn.AesEncrypt(data, this.Setting.SecretKey, this.Setting.Iv));
            var sign = Md5Sn.Md5Encrypt(this.Setting.Agent + timestamp + data + this.Setting.SecretKey);
            var requestData = new { agent = this.Setting.Agent, timestamp = timestamp, data = encrypted, sign = sign };
            var requestJson = Newtonsoft.Json.JsonConvert.SerializeObject(requestData);
            var json = Lottery.Api.Http.HttpPost.Post(Url, requestJson, this.Setting.ProxyEnable, this.Setting.ProxyIp, this.Setting.ProxyPort, "application/json", "utf-8");
            return json;
        }

        #endregion
    }
}
