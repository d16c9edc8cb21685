namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// One sports bet record. Every value, including Odds, amounts and times, is a string as
    /// received, so parse before any arithmetic and allow for null or empty values. OddsType is a
    /// code such as "HK" or "EU", so Odds must be read together with it.
    /// </summary>
    public class SportListDto
    {
        /// <summary>
        /// 【唯一ID】
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 【游戏账号】
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 【投注金额】
        /// </summary>
        public string BetAmount { get; set; }
        /// <summary>
        /// 【交易时间】
        /// </summary>
        public string TransactionTime { get; set; }
        /// <summary>
        /// 【注单号】
        /// </summary>
        public string BetOrderNo { get; set; }
        /// <summary>
        /// 【投注时间戳】
        /// </summary>
        public string BetTime { get; set; }
        /// <summary>
        /// 【产品代码】
        /// </summary>
        public string ProductType { get; set; }
        /// <summary>
        /// 【赔率】
        /// </summary>
        public string Odds { get; set; }
        /// <summary>
        /// 【赔率类型】 北京赛车，回传China；香港赛马，回传HK；马来西亚盘回传MY；印度尼西亚盘，回传ID；欧盘，回传EU；美国盘; 回传US
        /// </summary>
        public string OddsType { get; set; }
        /// <summary>
        /// 【赛事名称】
        /// </summary>
        public string EventName { get; set; }
        /// <summary>
        /// 【赛事ID】
        /// </summary>
        public string EventRef { get; set; }
        /// <summary>
        /// 【投注类型】
        /// </summary>
        public string BetType { get; set; }
        /// <summary>
        /// 【选择的键】
        /// </summary>
        public string Selection { get; set; }
        /// <summary>
        /// 【派彩金额】
        /// </summary>
        public string WinAmount { get; set; }
        /// <summary>
        /// 玩家下注盈亏
        /// </summary>
        public string NetPnl { get; set; }
        /// <summary>
        /// 注单型态
        /// </summary>
        public string BetStatus { get; set; }
        /// <summary>
        /// 赛事结束时间或赛果讯号时间
        /// </summary>
        public string SettleTime { get; set; }
    }

}
