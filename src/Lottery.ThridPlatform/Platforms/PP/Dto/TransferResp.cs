/*
 * Transfer reply; transactionId and balance fill DepositOutput or WithdrawOutput.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class TransferResp : PPResponse
    {
        public long transactionId { get; set; }
        public decimal balance { get; set; }
    }
}
