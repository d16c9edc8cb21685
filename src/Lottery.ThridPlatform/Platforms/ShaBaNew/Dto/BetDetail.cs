using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Dto
{
    /// <summary>
    /// 注单详情
    /// </summary>
    public class BetDetail
    {
        /// <summary>
        /// 注单号
        /// </summary>
        public string Trans_id { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string Vendor_member_id { get; set; }

        /// <summary>
        /// 厂商 ID
        /// </summary>
        public string Operator_id { get; set; }

        /// <summary>
        /// 联赛编号
        /// </summary>
        public string League_id { get; set; }

        /// <summary>
        /// 联赛语系名单号
        /// </summary>
        public List<BetLanguage> Leaguename { get; set; }

        /// <summary>
        /// 赛事编号
        /// </summary>
        public string Match_id { get; set; }

        /// <summary>
        /// 主队 ID 号
        /// </summary>
        public string Home_id { get; set; }

        /// <summary>
        /// 主队语系名单
        /// </summary>
        public List<BetLanguage> Hometeamname { get; set; }

        /// <summary>
        /// 客队 ID 号
        /// </summary>
        public string Away_id { get; set; }

        /// <summary>
        ///  客队语系名单
        /// </summary>
        public List<BetLanguage> Awayteamname { get; set; }

        /// <summary>
        /// 球队编号
        /// </summary>
        public string Team_id { get; set; }

        /// <summary>
        /// 游戏编号
        /// </summary>
        public string Game_id { get; set; }

        /// <summary>
        /// 比赛日期
        /// </summary>
        public DateTime? Match_datetime { get; set; }

        /// <summary>
        /// 球频编码
        /// </summary>
        public string Sport_type { get; set; }

        /// <summary>
        /// 球频语系名单
        /// </summary>
        public List<BetLanguage> Sportname { get; set; }

        /// <summary>
        /// 交易方式
        /// </summary>
        public string Bet_type { get; set; }

        /// <summary>
        /// 交易方式语系名单
        /// </summary>
        public List<BetLanguage> Bettypename { get; set; }

        /// <summary>
        /// 串关编号
        /// </summary>
        public string Parlay_ref_no { get; set; }

        /// <summary>
        /// 投注赔率
        /// </summary>
        public decimal? Odds { get; set; }

        /// <summary>
        /// 投注金额
        /// </summary>
        public decimal Stake { get; set; }

        /// <summary>
        /// 投注日期
        /// </summary>
        public DateTime? Transaction_time { get; set; }

        /// <summary>
        /// 注单状态
        /// </summary>
        public string Ticket_status { get; set; }

        /// <summary>
        /// 有效金额
        /// </summary>
        public decimal? Winlost_amount { get; set; }

        /// <summary>
        /// 派彩后余额
        /// </summary>
        public decimal? After_amount { get; set; }

        /// <summary>
        /// 币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 会员派彩日
        /// </summary>
        public DateTime? Winlost_datetime { get; set; }

        /// <summary>
        /// 赔率类型
        /// </summary>
        public string Odds_type { get; set; }

        /// <summary>
        /// OU 水位
        /// </summary>
        public string Odds_Info { get; set; }

        /// <summary>
        /// 交易队伍
        /// </summary>
        public string Bet_team { get; set; }

        /// <summary>
        /// 串关金额不列入计算
        /// </summary>
        public string Exculding { get; set; }

        /// <summary>
        /// 投注样式
        /// </summary>
        public string Bet_tag { get; set; }

        /// <summary>
        /// 主队盘口
        /// </summary>
        public decimal? Home_hdp { get; set; }

        /// <summary>
        /// 客队盘口
        /// </summary>
        public decimal? Away_hdp { get; set; }

        /// <summary>
        /// 盘口
        /// </summary>
        public decimal? Hdp { get; set; }

        /// <summary>
        /// 大小盘口
        /// </summary>
        public decimal? Ou_hdp { get; set; }

        /// <summary>
        /// 投注来源
        /// </summary>
        public string Betfrom { get; set; }

        /// <summary>
        /// 滚球
        /// </summary>
        public string Islive { get; set; }

        /// <summary>
        /// 主队得分
        /// </summary>
        public decimal? Home_score { get; set; }

        /// <summary>
        /// 主队得分前半场
        /// </summary>
        public decimal? Home_score2 { get; set; }

        /// <summary>
        /// 客队得分
        /// </summary>
        public decimal? Away_score { get; set; }

        /// <summary>
        /// 客队得分前半场
        /// </summary>
        public decimal? Away_score2 { get; set; }

        /// <summary>
        /// 结算日期
        /// </summary>
        public DateTime? Settlement_time { get; set; }

        /// <summary>
        /// 会员推荐网址
        /// </summary>
        public string CustomInfo1 { get; set; }

        /// <summary>
        /// 保留字段2
        /// </summary>
        public string CustomInfo2 { get; set; }

        /// <summary>
        /// 保留字段3
        /// </summary>
        public string CustomInfo3 { get; set; }

        /// <summary>
        /// 保留字段4
        /// </summary>
        public string CustomInfo4 { get; set; }

        /// <summary>
        /// 保留字段5
        /// </summary>
        public string CustomInfo5 { get; set; }

        /// <summary>
        /// 沙巴体育状态
        /// </summary>
        public string Ba_status { get; set; }

        /// <summary>
        /// 注单备注
        /// </summary>
        public string Bet_remark { get; set; }

        /// <summary>
        /// 电子竞技赛事编号
        /// </summary>
        public string Esports_gameid { get; set; }

        /// <summary>
        /// 总得分
        /// </summary>
        public string Total_score { get; set; }

        /// <summary>
        /// 注单珍藏阅读编号
        /// </summary>
        public string Version_key { get; set; }
    }
     
}
