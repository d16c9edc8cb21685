/*
 * Deposit outcome: PP's transactionId as a string and the balance after the transfer.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Outer
{
    public class DepositOutput
    {
        public string OutRecordCode { get; set; }
        public decimal AfterBalance { get; set; }
    }
}
