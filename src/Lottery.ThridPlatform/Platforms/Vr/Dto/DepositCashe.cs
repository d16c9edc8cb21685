/*
 * One player's deposit line, carrying both Amount and a separate PlayerAmount, each as decimal.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class DepositCashe
    {
        public string SerialNumber
        {
            get; set;
        }

        public string PlayerName
        {
            get; set;
        }

        public decimal Amount
        {
            get; set;
        }

        public decimal PlayerAmount
        {
            get; set;
        }
    }
}
