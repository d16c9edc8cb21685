using Lottery.Api;
using Lottery.Lib.Response;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.OuBo
{
    /// <summary>
    /// OuBo 的 API 基类。
    /// 请求格式：POST {ApiUrl}/{接口名}（如 /CreatePlayer、/GetBetRecords），请求体为请求对象的 JSON（application/json，UTF-8）。
    /// 请求头：OperatorId = Setting.OperatorId；Sign = HmacShaSn.Encrypt(OperatorId + Md5Sn.Md5Base64(请求体), Setting.ApiKey)
    /// （HMAC-SHA1，ApiKey 为 Base64 编码的密钥，结果为 Base64）。
    /// 返回格式：JSON {resultCode, message, data}，resultCode 为 "0" 表示成功。
    /// </summary>
    internal abstract class OuBoPlatformApiBase<TRequest, TResponse>(OuBoSetting setting) : PlatformApiBase<TRequest, TResponse> where TRequest : IModel
        where TResponse : Result, new()
    {
        protected OuBoSetting Setting { get; set; } = setting;

        /// <summary>
        /// 以 JSON POST 请求对象到 ApiUrl + path，返回响应内容。
        /// </summary>
        /// <param name="path">接口路径，如 /CreatePlayer</param>
        protected string Post(string path)
        {
            // The sign is computed over this exact string, and the same string is sent as the
            // body. Serializing Model again could produce different bytes and a sign mismatch.
            string body = JsonConvert.SerializeObject(Model);
            var headers = new Dictionary<object, string>
            {
                { "OperatorId", Setting.OperatorId },
                { "Sign", Sn.HmacShaSn.Encrypt(Setting.OperatorId + Sn.Md5Sn.Md5Base64(body), Setting.ApiKey) }
            };
            // The raw response text is returned unparsed, and each API class checks resultCode
            // itself.
            return Util.Http.Post(Setting.ApiUrl + path, body, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, "application/json", headers, "utf-8");
        }
    }
}
