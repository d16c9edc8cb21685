namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 转账
    /// </summary>
    public class TransferRequest : Lottery.Api.IModel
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
        /// 昵称
        /// </summary>
        public string NickName { get; set; }
        /// <summary>
        /// 订单号(平台方保证订单号的唯一+幂等性)
        /// </summary>
        public string TransferNo { get; set; }
        /// <summary>
        /// 转账金额(最多保留两位小数)
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 时间戳(毫秒)
        /// </summary>
        public long Timestamp { get; set; }
        /// <summary>
        /// 设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        /// 玩家IP
        /// </summary>
        public string LoginIp { get; set; }
    }
}
