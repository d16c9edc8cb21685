/*
 * Decoded agent login reply: the shared response fields plus the merchant id, username and token.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class AGLoginResp : ApiResponse
    {
        /// <summary>
        /// 网站商户id
        /// </summary>
        public string? aid { get; set; }
        public string? username { get; set; }
        /// <summary>
        /// 凭证，有效期1小时，登录会刷新token
        /// </summary>
        public string? token { get; set; }
    }
}
