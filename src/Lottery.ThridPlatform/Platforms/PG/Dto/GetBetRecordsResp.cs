/*
 * Declares the plain shapes that a paged bet-record query response deserializes into: a page
 * wrapper with page counters, agent fields and two arrays of one record type. Every field, amounts
 * and dates included, is a string, so callers parse values themselves. With no attributes,
 * property names serve as the JSON keys, so renaming one stops it from binding.
 */
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.PG.Dto
{
    //查询注单记录
    class GetBetRecordsResp
    {
        /// <summary>
        /// Page values are strings, so parse them before comparing, since string ordering puts "10"
        /// before "9".
        /// </summary>
        public string wager_totalpage { get; set; }//最大页数
        public string page { get; set; }//当前页数
        public string agid { get; set; }
        public string agname { get; set; }

        /// <summary>
        /// When a key is absent from the payload, the array stays null rather than empty.
        /// </summary>
        public WagerData[] wager_data { get; set; }
        /// <summary>
        /// Cash-out records reuse WagerData.
        /// </summary>
        public WagerData[] wager_cashout { get; set; }
    }
    /// <summary>
    /// One record.
    /// </summary>
    class WagerData
    {
        public string oddsFormat { get; set; }
        public string strong { get; set; }
        public string gtype { get; set; }
        public string settle { get; set; }
        public string mid { get; set; }
        public string wingold { get; set; }
        public string wingold_d { get; set; }
        public string orderdate { get; set; }
        public string gold { get; set; }
        public string result { get; set; }
        public string score { get; set; }
        public string tname_home { get; set; }
        public string gold_d { get; set; }
        public string odds { get; set; }
        public string currency { get; set; }
        public string id { get; set; }
        public string adddate { get; set; }
        public string resultdate { get; set; }
        public string order { get; set; }
        public string tname_away { get; set; }
        public string handicap { get; set; }
        public string pname { get; set; }
        public string IP { get; set; }
        public string league { get; set; }
        public string ioratio { get; set; }
        public string ordertime { get; set; }
        public string report_test { get; set; }
        public string wtype { get; set; }
        public string wtypecode { get; set; }
        public string rtype { get; set; }
        public string rtypecode { get; set; }
        public string resultdetail { get; set; }
        public string result_score { get; set; }
        public string username { get; set; }
        public string cashoutid { get; set; }//代表兑现
        public string cashout { get; set; }//兑现金额
        public string cashout_d { get; set; }
        public string members_vgold { get; set; }
    }



}
