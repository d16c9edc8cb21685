/*
 * Balance reply; balance becomes Value of GetPlayerBalance.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetBalanceResp : PPResponse
    {
        public decimal balance { get; set; }
    }
}
