using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 查询注册信息
    /// </summary>
    public class UserInfoRequest : IModel
    {
        /// <summary>
        /// Required by CheckUserInfoRequest; it is also the first part of the signed text.
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// Required by CheckUserInfoRequest. It is a string, so blank values are rejected there.
        /// </summary>
        public string channelId { get; set; }

        /// <summary>
        ///签名(RSA(username+timestamp, PriKey))
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 当前时间(yyyyMMddHHmmss)
        /// </summary>
        public string timestamp { get; set; }
        /// <summary>
        /// 币种，不传表示CNY人民币
        /// </summary>
        public string currency { get; set; }
    }
}
