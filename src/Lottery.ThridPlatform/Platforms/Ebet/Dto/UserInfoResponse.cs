namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// Ebet获取用户信息返回结果
    /// </summary>
    public class UserInfoResponse
    {
        /// <summary>
        /// 玩家账号
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 渠道ID
        /// </summary>
        public string ChannelId { get; set; }

        /// <summary>
        /// 前端渠道ID
        /// </summary>
        public string SubChannelId { get; set; }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 余额-玩家身上的金额
        /// </summary>
        public string Money { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public string Timestamp { get; set; }

        /// <summary>
        /// 请求结果(200: 操作成功)
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// EBET API接口版本
        /// </summary>
        public string ApiVersion { get; set; }

        /// <summary>
        /// 钱包明细
        /// </summary>
        public Wallet[] Wallet { get; set; }
    }
}
