namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    /// <summary>
    /// Adds order id and amount to the base request. Amount defaults to 0 when unset.
    /// </summary>
    public class TransferRequest : Request
    {
        /// <summary>
        /// 订单号（加币、减币流水号）
        /// </summary>
        public string Orderid { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}
