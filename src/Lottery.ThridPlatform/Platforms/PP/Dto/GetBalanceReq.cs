/*
 * Balance request; hash is computed by GetBalance from the other two fields and the secret key.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetBalanceReq : IModel
    {
        public string secureLogin { get; set; }
        public string externalPlayerId { get; set; }
        public string hash { get; set; }
    }
}
