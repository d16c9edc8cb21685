using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    /// <summary>
    /// 代理登录请求
    /// </summary>
    public class AGLoginReq : IModel
    {
        /// <summary>
        /// 代理管理端登录帐号。
        /// </summary>
        public string? username { get; set; }

        /// <summary>
        /// Base64编码后的AES加密字符串，加密key为您的私钥
        /// </summary>
        public string? password { get; set; }

        /// <summary>
        /// 时间戳
        /// 以毫秒为单位
        /// </summary>
        public string? timestamp { get; set; }
    }
}
