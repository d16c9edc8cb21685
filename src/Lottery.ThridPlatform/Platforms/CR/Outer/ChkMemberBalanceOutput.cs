/*
 * Balance output: the common CR fields plus the member balance as a decimal.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Outer
{
    public class ChkMemberBalanceOutput : CROutput
    {
        /// <summary>
        /// 余额(币种)
        /// </summary>
        public decimal Balance { get; set; }
    }
}
