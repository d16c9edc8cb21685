/*
 * Describes one page of bet records returned by the YaBoLive bet-record query, carried as the Data
 * of Response<GetBetRecordResponse, GetBetRecordRequest>. GetBetRecordResponse holds the paging
 * counters and the Record list. RecordData holds one bet's player, agent, amount, game, table,
 * round and device fields, filled by property name.
 */
using System;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Dto
{
    public class GetBetRecordResponse
    {
        /// <summary>
        /// Kept as text, while PageIndex, TotalRecord and TotalPage are ints.
        /// </summary>
        public String PageSize { get; set; }

        public int PageIndex { get; set; }

        public int TotalRecord { get; set; }

        public int TotalPage { get; set; }

        /// <summary>
        /// Left null when the reply has no Record entry. An empty array gives an empty list
        /// instead.
        /// </summary>
        public List<RecordData> Record { get; set; }
    }

    /// <summary>
    /// One entry per bet. Its properties are plain values, with no logic or conversion.
    /// </summary>
    public class RecordData
    {
        public long Id { get; set; }
        public long PlayerId { get; set; }
        public String PlayerName { get; set; }
        public String NickName { get; set; }
        public long AgentId { get; set; }
        public String AgentCode { get; set; }
        public String AgentName { get; set; }
        /// <summary>
        /// The money fields are decimal, so summing them keeps exact decimal fractions with no
        /// binary floating-point rounding.
        /// </summary>
        public decimal BetAmount { get; set; }
        public decimal ValidBetAmount { get; set; }
        public decimal NetAmount { get; set; }
        public decimal PayAmount { get; set; }
        public decimal BeforeAmount { get; set; }
        /// <summary>
        /// The four time fields stay raw long values; nothing here converts them to DateTime.
        /// </summary>
        public long CreatedAt { get; set; }
        public long NetAt { get; set; }
        public long RecalcuAt { get; set; }
        public long UpdatedAt { get; set; }
        public int GameTypeId { get; set; }
        public String GameTypeName { get; set; }
        public int PlatformId { get; set; }
        public String PlatformName { get; set; }
        public int BetStatus { get; set; }
        public int BetFlag { get; set; }
        public int BetPointId { get; set; }
        public String BetPointName { get; set; }
        public String JudgeResult { get; set; }
        public String Currency { get; set; }
        public String TableCode { get; set; }
        public String TableName { get; set; }
        public String DealerName { get; set; }
        public String RoundNo { get; set; }
        public String BootNo { get; set; }
        public String LoginIp { get; set; }
        public int DeviceType { get; set; }
        public String DeviceId { get; set; }
        public int RecordType { get; set; }
        public int GameMode { get; set; }
        /// <summary>
        /// Stored as received; nothing in this class checks it.
        /// </summary>
        public String Signature { get; set; }
        ///1|C:1|M:1|P:3|H:2.5|S:U2.5
        public String Addstr1 { get; set; }
        ///B1|c46|b:[10]|r:2000|o:4|win6,6,6,6|LZ3333|C4683965
        public String Addstr2 { get; set; }
        public long Startid { get; set; }
    }
}
