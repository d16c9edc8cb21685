/*
 * One deduction line in a DeductRequest: a serial number, the player name and a decimal amount.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Dto
{
    public class DeductCashe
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
    }
}
