namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    /// <summary>
    /// Amount arrives as a string and must be parsed before it is used in arithmetic.
    /// </summary>
    public class TransferResponse
    {
        /// <summary>
        /// 类型：in转入，out转出
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 转账金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string TradeId { get; set; }
    }
}
