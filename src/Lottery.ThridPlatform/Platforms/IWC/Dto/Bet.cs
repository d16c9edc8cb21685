using System.Xml.Serialization;

namespace Lottery.ThridPlatform.Platforms.IWC.Dto
{
    /// <summary>
    /// 注单
    /// <para>2.2.1 GetBetSheet</para>
    /// <para>若内含资料,　则每笔包含(如下面的XML资料范例
    /// CUserQry.php 内含示范参考程序进行串接,）：
    /// betid 注单编码
    /// account 会员账号
    /// betamount 下注金额
    /// betodd 投注的水位
    /// win 派彩金额
    /// comm 退水金额
    /// bettype 下注类型:ACCUMULATE 5重过关,ASIAN2CHANCE 让球二串 一/FS 半场/全场,FIRST 波胆,HALFTIME 半场,NORMAL 全场,OVER_UNDER 大小分,PARLAY 综合过关,SINGLE 单式输赢
    /// oddstyle 盘口类型:10 仅用于帐户游戏（SINGLE=24,DOUBLE=48,EURO=192）
    /// hdp 球头 不足的以0补足,不支援1/2 3/4 符号-替代
    /// betpos 下注盤口:RIGHT 右边, LEFT 左边, HDP_RUN 让球狗投注, ODD 单, EVEN 双。
    /// live 滚球 0-早盘 1-滚球
    /// betdate 下注时间(北京时间)
    /// status 派彩状态:RUNNING 等待結算。WAIT 系统自动设置的状态, 此时游戏结果还未计算完成 DONE 结算完成 BACK 取消注单 REJECT 暂不受理 RETURN 退款，未猜中则退还下注金额
    /// result 派彩结果 由于多种游戏号码相同执行速度各有快慢，为让注单结果尽快能正确结算，产生的派彩结果会有:赢,输,和局,赢一半,输一半,走路,已取消,比赛取消,比赛延迟中,比分错误,退款,退款(八点未开赛退款),单入新公司,指定投注失败
    /// reportdate 结帐日期(北京时间)
    /// sportname 体育项目:10001-车 10002-足 10003-羽 10004-4 10005-4 10006-网 10007-橄 10008-篮 10009-拳 10010-拳 10011-冰 10012-赛 10013-乒 10014-排 10015-台 10016-排 10017-斯 10018-棒 10019-高 10020-手10021-台 10022-沙 10023-曲 10024-电 10025-国 10026-橄 10027-彩 10028-英 10029-印
    /// leagueid 比赛联盟编号 赛事译名不能使用LeagueID查询
    /// homeid 主队编号
    /// awayid 客队编号
    /// betscore 下注时比赛比分
    /// matchdate 比赛时间(北京时间)
    /// betip 会员投注IP
    /// matchid 比赛编号
    /// updatetime 最后更新时间(北京时间)
    /// outlevel 投注未结算时的剩余赔付额度
    /// </para>
    /// </summary>
    public class Bet
    {
        /// <summary>
        /// Element names are lower case and must match the XML exactly, or XmlSerializer leaves the
        /// property at its default.
        /// </summary>
        [XmlElement("betid")]
        public long BetID { get; set; }                   //  注单編碼
        [XmlElement("account")]
        public string Account { get; set; }                 //  會員帳號
        /// <summary>
        /// Amounts are decimal, so a non-numeric value in the XML makes deserialization throw.
        /// </summary>
        [XmlElement("betamount")]
        public decimal BetAmount { get; set; }               //  下注金額
        [XmlElement("betodd")]
        public decimal BetOdd { get; set; }                   //  投注的水位
        [XmlElement("win")]
        public decimal Win { get; set; }                       //  派彩金額
        [XmlElement("comm")]
        public decimal Comm { get; set; }                      //  退水金額
        [XmlElement("bettype")]
        public string BetType { get; set; }                  //  下注類型:SINGLE,PARLAY,FIRST...
        [XmlElement("oddstyle")]
        public string OddStyle { get; set; }                //  玩法分類:SINGLE,DOUBLE,EURO
        /// <summary>
        /// Hdp is decimal because fractional handicaps are written as decimals, not as 1/2 or 3/4.
        /// </summary>
        [XmlElement("hdp")]
        public decimal Hdp { get; set; }                       //  球頭
        [XmlElement("betpos")]
        public string BetPos { get; set; }                   //  下注盤口:HDP RUN,ODD,EVEN
        /// <summary>
        /// 0 means early market and 1 means in-play.
        /// </summary>
        [XmlElement("live")]
        public int Live { get; set; }                      //  滾球 0-早盤 1-滾球
        /// <summary>
        /// Dates stay strings in Beijing time. Convert them explicitly before comparing with local
        /// times.
        /// </summary>
        [XmlElement("betdate")]
        public string BetDate { get; set; }                 //  下注時間(北京時間)
        /// <summary>
        /// Only DONE is settled. RUNNING and WAIT are pending, while BACK, REJECT and RETURN mean
        /// cancelled, refused or refunded.
        /// </summary>
        [XmlElement("status")]
        public string Status { get; set; }                  //  派彩狀態RUNNING  等待結算。		WAIT       系统自动设置的状态, 此时游戏结果还未计算完成
						 // DONE       结算完成 	BACK       取消注單		REJECT     暂不受理  RETURN     退款，未猜中則退還下注金額
        [XmlElement("result")]
        public string Result { get; set; }                  //  派彩結果 (贏,輸,和局...)
        [XmlElement("reportdate")]
        public string ReportDate { get; set; }               //  結帳日期(北京時間)
        /// <summary>
        /// This holds the numeric sport code as a string, not a sport name.
        /// </summary>
        [XmlElement("sportname")]
        public string SportName { get; set; }               //  体育项目 10001-车 10002-足 10003-羽 10004-4 10005-4 10006-网 10007-橄 10008-篮 10009-拳 10010-拳 10011-冰 10012-赛 10013-乒 10014-排 10015-台 10016-排 10017-斯 10018-棒 10019-高 10020-手10021-台 10022-沙 10023-曲 10024-电 10025-国 10026-橄 10027-彩 10028-英 10029-印
        /// <summary>
        /// LeagueID, HomeID, AwayID and MatchID are int, so an empty or non-numeric element makes
        /// deserialization throw.
        /// </summary>
        [XmlElement("leagueid")]
        public int LeagueID { get; set; }               //  比賽聯盟編號
        [XmlElement("homeid")]
        public int HomeID { get; set; }                  //  主隊編號
        [XmlElement("awayid")]
        public int AwayID { get; set; }                  //  客隊編號
        [XmlElement("betscore")]
        public string BetScore { get; set; }               // 下注時比赛比分
        [XmlElement("matchdate")]
        public string MatchDate { get; set; }              //  比賽時間(北京時間)
        [XmlElement("betip")]
        public string BetIP { get; set; }                   //  会员投注IP
        [XmlElement("matchid")]
        public int MatchID { get; set; }                //  比賽編號
        [XmlElement("updatetime")]
        public string UpdateTime { get; set; }               //  更新時間(北京時間)
        /// <summary>
        /// OutLevel is an amount but is kept as a string, so parse it before arithmetic.
        /// </summary>
        [XmlElement("outlevel")]
        public string OutLevel { get; set; }                 //  投注未结算时的剩余赔付额度
    }
}
