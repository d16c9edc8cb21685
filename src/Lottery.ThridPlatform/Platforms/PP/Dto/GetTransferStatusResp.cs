/*
 * Transfer lookup reply whose fields PPPlatform copies into QueryTransferOutput, with
 * transactionId turned into a string.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetTransferStatusResp : PPResponse
    {
        public long transactionId { get; set; }
        public string status { get; set; }
        public decimal amount { get; set; }
        public decimal balance { get; set; }
    }
}
