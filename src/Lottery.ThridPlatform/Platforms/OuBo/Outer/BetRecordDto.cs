/*
 * Outward form of one bet record. GetBetRecords fills it from OuBoBetRecord using matching field
 * names and adds two readable name fields.
 */
namespace Lottery.ThridPlatform.Platforms.OuBo.Outer
{
    public class BetRecordDto
    {
        public long BetNum { get; set; }
        public long GameRoundId { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// GetStatusName fills this, so an unknown code gets a fallback label rather than null.
        /// </summary>
        public string StatusName { get; set; }
        public string Player { get; set; }
        public string Currency { get; set; }
        public decimal BetAmount { get; set; }
        public decimal Deposit { get; set; }
        public int GameType { get; set; }
        public string GameTypeName { get; set; }
        public int BetType { get; set; }
        public int Commission { get; set; }
        public decimal ExchangeRate { get; set; }
        public string GameResult { get; set; }
        public string GameResult2 { get; set; }
        /// <summary>
        /// This is nullable even though its source is a plain decimal, so records mapped by
        /// GetBetRecords always carry a value, including 0.
        /// </summary>
        public decimal? WinOrLossAmount { get; set; }
        public decimal? ValidAmount { get; set; }
        public string BetTime { get; set; }
        public string TableName { get; set; }
        public int BetMethod { get; set; }
        public int AppType { get; set; }
        public string GameRoundStartTime { get; set; }
        public string GameRoundEndTime { get; set; }
        public string Ip { get; set; }
    }
}
