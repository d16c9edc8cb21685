namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    /// <summary>
    /// 转账响应的实体
    /// </summary>
    public class TransferResponse
    {
        /// <summary>
        /// 会员名称
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 转账渠道
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// 代理帐号
        /// </summary>
        public string Agent { get; set; }
        /// <summary>
        /// 转账后余额
        /// </summary>
        public string Balance { get; set; }
        /// <summary>
        /// 转账币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 转账单号
        /// </summary>
        public string CusOrder { get; set; }
    }
}
