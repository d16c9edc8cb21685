/*
 * Withdraw output: the common CR fields plus the order number of the transfer.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    public class WithdrawOutput : CROutput
    {
        /// <summary>
        /// 代理线方订单号
        /// </summary>
        public string CRRecordCode { get; set; }
    }
}
