namespace Lottery.ThridPlatform.Platforms.IWC.Outer
{
    /// <summary>
    /// 投注详情
    /// </summary>
    public class BetRecordDto
    {
        /// <summary>
        /// GetBetRecords fills each property from the same-named property of a bet in the response.
        /// Amounts are decimal. Times stay as the strings IWC sent, in Beijing time.
        /// </summary>
        public long BetID { get; set; }                   //  注单編碼
        public string Account { get; set; }                 //  會員帳號
        public decimal BetAmount { get; set; }               //  下注金額
        public decimal BetOdd { get; set; }                   //  投注的水位
        public decimal Win { get; set; }                       //  派彩金額
        public decimal Comm { get; set; }                      //  退水金額
        public string BetType { get; set; }                  //  下注類型:SINGLE,PARLAY,FIRST...
        public string OddStyle { get; set; }                //  玩法分類:SINGLE,DOUBLE,EURO
        public decimal Hdp { get; set; }                       //  球頭
        public string BetPos { get; set; }                   //  下注盤口:HDP RUN,ODD,EVEN
        /// <summary>
        /// Only 0 for pre-match and 1 for in-play are listed.
        /// </summary>
        public int Live { get; set; }                      //  滾球 0-早盤 1-滾球
        public string BetDate { get; set; }                 //  下注時間(北京時間)
        /// <summary>
        /// The status is the platform's text, such as RUNNING or DONE, and is not mapped to an
        /// enum.
        /// </summary>
        public string Status { get; set; }                  //  派彩狀態RUNNING  等待結算。		WAIT       系统自动设置的状态, 此时游戏结果还未计算完成
						 // DONE       结算完成 	BACK       取消注單		REJECT     暂不受理  RETURN     退款，未猜中則退還下注金額
        public string Result { get; set; }                  //  派彩結果 (贏,輸,和局...)
        public string ReportDate { get; set; }               //  結帳日期(北京時間)
        /// <summary>
        /// The sport is kept as the platform's code string.
        /// </summary>
        public string SportName { get; set; }               //  体育项目 10001-车 10002-足 10003-羽 10004-4 10005-4 10006-网 10007-橄 10008-篮 10009-拳 10010-拳 10011-冰 10012-赛 10013-乒 10014-排 10015-台 10016-排 10017-斯 10018-棒 10019-高 10020-手10021-台 10022-沙 10023-曲 10024-电 10025-国 10026-橄 10027-彩 10028-英 10029-印
        public int LeagueID { get; set; }               //  比賽聯盟編號
        public int HomeID { get; set; }                  //  主隊編號
        public int AwayID { get; set; }                  //  客隊編號
        public string BetScore { get; set; }               // 下注時比赛比分
        public string MatchDate { get; set; }              //  比賽時間(北京時間)
        public string BetIP { get; set; }                   //  会员投注IP
        public int MatchID { get; set; }                //  比賽編號
        public string UpdateTime { get; set; }               //  更新時間(北京時間) 
        /// <summary>
        /// Kept as a string, as received. It holds the remaining payout limit while a bet is
        /// unsettled.
        /// </summary>
        public string OutLevel { get; set; }
    }
}
