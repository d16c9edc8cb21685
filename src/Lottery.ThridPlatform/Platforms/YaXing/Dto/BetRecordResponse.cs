/*
 * Shapes one page of bet records returned by YaXingPlatform.GetBetRecords: paging counters plus a
 * list of per-bet rows. Most row fields are nullable, so a value the reply leaves out stays null
 * instead of becoming zero or a default date.
 */
using Lottery.ThridPlatform.Sn;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.YaXing.Dto
{
    public class BetRecordsResponse
    {
        public int Pageindex { get; set; }
        public int PageSize { get; set; }
        public int CurrPageSize { get; set; }
        public int Total { get; set; }
        public string LastRecordID { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null unless something assigns it; check it before
        /// iterating.
        /// </summary>
        public List<GameRecords> GameRecords { get; set; }
    }

    public class GameRecords
    {
        public string Id { get; set; }
        public string Status { get; set; }
        public string Username { get; set; }
        public string Channel { get; set; }
        public string Agent { get; set; }
        public DateTime? Createtime { get; set; }
        public DateTime? Groupfor { get; set; }
        public int? Gametype { get; set; }
        public string Roomid { get; set; }
        public string Tableid { get; set; }
        public string Roundid { get; set; }
        /// <summary>
        /// Amounts use decimal, so money values keep exact base-10 digits instead of binary
        /// floating-point rounding.
        /// </summary>
        public decimal? Betamount { get; set; }
        public decimal? Validbetamount { get; set; }
        public string Betpoint { get; set; }
        public decimal? Odds { get; set; }
        public decimal? Money { get; set; }
        public decimal? Servicemoney { get; set; }
        public DateTime? Begintime { get; set; }
        public DateTime? Endtime { get; set; }
        public int? Isbanker { get; set; }
        public string Gameinfo { get; set; }
        public string Gameresult { get; set; }
        public int? Jp { get; set; }
        public string Info1 { get; set; }
    }
}
