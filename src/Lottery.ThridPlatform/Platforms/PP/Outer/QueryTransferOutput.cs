/*
 * Transfer lookup outcome, with PP's transactionId as a string in PPRecordCode.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Outer
{
    public class QueryTransferOutput
    {
        public string PPRecordCode { get; set; }
        public string Status { get; set; }
        public decimal Amount { get; set; }
        public decimal AfterBalance { get; set; }
    }
}
