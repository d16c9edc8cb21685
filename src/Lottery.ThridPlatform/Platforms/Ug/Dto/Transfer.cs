namespace Lottery.ThridPlatform.Platforms.Ug.Dto
{
    /// <summary>
    /// 返回转账状态和结果
    /// </summary>
    public class Transfer
    {
        /// <summary>
        /// 会员帐号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 转账单号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 转账金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 最终帐户
        /// </summary>
        public decimal Balance { get; set; }
    }
}
