/*
 * One bet record: the element type of GetRecordsResponse.List, filled by Json.NET from the reply
 * after Dec. Json.NET matches names case-insensitively, so the spellings of Parlay_type,
 * Combo_type, Bet_tag, Original_Stake, Standard_settle, Standard_result and Settlement_time must
 * match the JSON keys as they stand. Many values the comments describe as numbers or amounts are
 * typed as string: AfterAmount, Original_Stake, the scores (where -1 marks a pre-match bet) and
 * IsLive. Callers must parse these before doing arithmetic on them.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    /// <summary>
    /// BetTimePRC and Stake are not nullable. A missing key leaves them at default(DateTime) and 0,
    /// and a JSON null for either makes Json.NET throw and the whole page fails to parse. The other
    /// dates, WinLoseAmount, VersionKey and the Standard_* fields are nullable and accept null.
    /// </summary>
    public class BetResponse
    {
        //10  交易ID
        public string TransId { get; set; }
        //150 下注时间
        public DateTime BetTimePRC { get; set; }
        //14  最后修改时间
        public DateTime? LastModifyDate { get; set; }
        //20  用户名 
        public string PlayerName { get; set; }
        //13  厅号：沙巴体育，显示：ISN_SPORT
        public string OriginName { get; set; }
        //150 交易时间
        public DateTime? TransactionTime { get; set; }
        //60  赛事ID
        public string MatchId { get; set; }
        //150 联赛名称
        public string LeagueName { get; set; }
        //100 联赛ID
        public string LeagueId { get; set; }
        //2   所下注的运动
        public string SportType { get; set; }
        //60  客队ID
        public string AwayId { get; set; }
        //400 客队名称
        public string AwayIDName { get; set; }
        //60  主队ID
        public string HomeId { get; set; }
        //400 主队名称
        public string HomeIDName { get; set; }
        //150 赛事比赛时间
        public DateTime? MatchDateTime { get; set; }
        //41  单注类型
        public string BetType { get; set; }
        /// <summary>
        /// ParlayRefNo has no comment. Its value is kept as the raw string the remote side sends.
        /// </summary>
        public string ParlayRefNo { get; set; }
        //玩家所下注选项。
        public string BetTeam { get; set; }
        //300 投注盘口
        public string HDP { get; set; }
        //300 客队盘口球头
        public string AwayHDP { get; set; }
        //300 主队盘口球头
        public string HomeHDP { get; set; }
        //15  投注水位
        public string Odds { get; set; }
        //1   所下注的盘口类型
        public string OddsType { get; set; }
        //2   客队比分，即时比分投注后会显示，早盘投注则显示 -1
        public string AwayScore { get; set; }
        //2   主队比分，即时比分投注后会显示，早盘投注则显示 -1
        public string HomeScore { get; set; }
        //1   是否为即时，早盘投注则显示0，即时投注则显示 1
        public string IsLive { get; set; }
        //4   运气局
        public string IsLucky { get; set; }
        //1   赛事注单状态
        public string TicketStatus { get; set; }
        //20  投注金额
        public decimal Stake { get; set; }
        //20  玩家输赢金额
        public decimal? WinLoseAmount { get; set; }
        //150 输赢时间
        public DateTime? WinLostDateTime { get; set; }
        //10  投注时赛事进行到第几个球
        public string LastBallNo { get; set; }
        //串关注单其他赛事结果数据
        public string ParlayData { get; set; }
        //8   用户货币，返回币别缩写
        public string Currency { get; set; }
        //20  版本号
        public long? VersionKey { get; set; }
        //20  玩家下注扣除后的余额
        public string AfterAmount { get; set; }
        //1   普通过关玩法显示N，单式显示None
        public string Parlay_type { get; set; }
        //40  串关类型
        public string Combo_type { get; set; }
        //6   注单标记
        public string Bet_tag { get; set; }
        //20  原始投注金额
        public string Original_Stake { get; set; }
        //上一版本号
        public string LastVersionKey { get; set; }
        //标准结算状态
        public int? Standard_settle { get; set; }
        //标准输赢结果
        public int? Standard_result { get; set; }
        //结算时间
        public DateTime? Settlement_time { get; set; }
    }
}
