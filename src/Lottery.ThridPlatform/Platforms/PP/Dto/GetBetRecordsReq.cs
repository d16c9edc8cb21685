/*
 * Bet-record paging request; timepoint is the starting cursor in Unix milliseconds.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP.Dto
{
    internal class GetBetRecordsReq : IModel
    {
        public string login { get; set; }
        public string password { get; set; }
        public long timepoint { get; set; }
        public string dataType { get; set; }
    }
}
