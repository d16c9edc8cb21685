/*
 * Withdrawal outcome: PP's transactionId as a string and the balance afterwards.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Outer
{
    public class WithdrawOutput
    {
        public string OutRecordCode { get; set; }
        public decimal AfterBalance { get; set; }
    }
}
