/*
 * Envelope for a CR API call. It carries the merchant code, the method name and the encrypted,
 * Base64-encoded request body as three plain fields.
 */
using Lottery.ThridPlatform;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    /// <summary>
    /// API请求对象
    /// </summary>
    internal class ApiRequest
    {
        /// <summary>
        /// AES加密后的请求数据，通过Base64编码
        /// </summary>
        public string? Request { get; set; }

        /// <summary>
        /// Name of the API method the encrypted body is meant for.
        /// </summary>
        public string? Method { get; set; }

        /// <summary>
        /// 商户编码
        /// </summary>
        public string? AGID { get; set; }

        public ApiRequest() { }

        /// <summary>
        /// Values are stored as given, including null.
        /// </summary>
        public ApiRequest(string? agID, string? method, string? request)
        {
            this.AGID = agID;
            this.Method = method;
            this.Request = request;
        }
    }
}
