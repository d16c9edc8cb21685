/*
 * Holds one bet record as sent by OuBo in the bet-history list. GetBetRecords copies each field
 * into BetRecordDto and keeps the times as the strings received.
 */
namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// OuBo 注单。
    /// </summary>
    internal class OuBoBetRecord
    {
        public long betNum { get; set; }
        public long gameRoundId { get; set; }
        /// <summary>
        /// GetStatusName turns this into a name; 110, 111 and 120 are the known codes.
        /// </summary>
        public int status { get; set; }
        public string player { get; set; }
        public string currency { get; set; }
        public decimal betAmount { get; set; }
        public decimal deposit { get; set; }
        /// <summary>
        /// GetGameTypeName names this; an unlisted code gets the unknown-type label.
        /// </summary>
        public int gameType { get; set; }
        public int betType { get; set; }
        public int commission { get; set; }
        public decimal exchangeRate { get; set; }
        public string gameResult { get; set; }
        public string gameResult2 { get; set; }
        public decimal winOrLossAmount { get; set; }
        public decimal validAmount { get; set; }
        public string betTime { get; set; }
        public string tableName { get; set; }
        public int betMethod { get; set; }
        public int appType { get; set; }
        public string gameRoundStartTime { get; set; }
        public string gameRoundEndTime { get; set; }
        public string ip { get; set; }
    }
}
