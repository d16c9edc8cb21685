/*
 * One finished round parsed from a bet-record CSV row; dates and status stay as raw strings, while
 * bet and win are decimals.
 */
namespace Lottery.ThridPlatform.Platforms.PP.Outer
{
    public class BetRecordDto
    {
        public string PlaySessionID { get; set; }
        public string ExtPlayerID { get; set; }
        public string GameID { get; set; }
        public decimal Bet { get; set; }
        public decimal Win { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Status { get; set; }
    }
}
