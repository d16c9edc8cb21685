/*
 * Withdraw reply; moneydata holds balance, order number and amount, and may be absent.
 */
namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class WithdrawResp : ApiResponse
    {
        public MoneyData? moneydata { get; set; }
    }
}
