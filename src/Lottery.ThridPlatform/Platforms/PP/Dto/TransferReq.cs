/*
 * Transfer request used for both directions: amount is positive for deposits and negated for
 * withdrawals.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class TransferReq : IModel
    {
        public string secureLogin { get; set; }
        public string externalPlayerId { get; set; }
        public string externalTransactionId { get; set; }
        public decimal amount { get; set; }
        public string hash { get; set; }
    }
}
