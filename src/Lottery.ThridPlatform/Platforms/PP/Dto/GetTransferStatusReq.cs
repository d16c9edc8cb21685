/*
 * Transfer lookup request keyed by externalTransactionId, the merOrderNo given to Deposit or
 * Withdraw.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetTransferStatusReq : IModel
    {
        public string secureLogin { get; set; }
        public string externalTransactionId { get; set; }
        public string externalPlayerId { get; set; }
        public string hash { get; set; }
    }
}
