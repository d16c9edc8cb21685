namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 中心钱包-获取额度
    /// </summary>
    public class GetBalaceRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 游戏账号
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 游戏密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 时间戳(毫秒)
        /// </summary>
        public long Timestamp { get; set; }
        /// <summary>
        /// 玩家IP
        /// </summary>
        public string LoginIp { get; set; }
    }
}
