namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 会员额度转入响应。
    /// </summary>
    public class DepositResp
    {
        /// <summary>
        /// 交易编号。
        /// </summary>
        public string transactionId { get; set; }

        /// <summary>
        /// 变动前余额。
        /// </summary>
        public decimal balanceAmountBefore { get; set; }

        /// <summary>
        /// 变动后余额。
        /// </summary>
        public decimal balanceAmount { get; set; }

        /// <summary>
        /// 金额。
        /// </summary>
        public decimal amount { get; set; }
    }
}
