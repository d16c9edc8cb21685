/*
 * Deposit output: the common CR fields plus the order number of the transfer.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    public class DepositOutput : CROutput
    {
        /// <summary>
        /// 代理线订单号
        /// </summary>
        public string CRRecordCode { get; set; }
    }
}
