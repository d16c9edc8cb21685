namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    /// <summary>
    /// Every field, including amounts and times, is kept as the string the platform sends. Callers
    /// must parse amounts and times themselves and handle null or empty values. BetAmount,
    /// WinAmount and NetPnl are separate fields, and none of them is derived here.
    /// </summary>
    public class RngLiveListDto
    {
        /// <summary>
        /// 【游戏账号】
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 【投注金额】
        /// </summary>
        public string BetAmount { get; set; }

        /// <summary>
        /// 【有效投注金额】
        /// </summary>
        public string ValidBetAmount { get; set; }

        /// <summary>
        /// 【派彩金额】
        /// </summary>
        public string WinAmount { get; set; }

        /// <summary>
        /// 【玩家下注盈亏】
        /// </summary>
        public string NetPnl { get; set; }

        /// <summary>
        /// 【币种】
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 【交易时间】
        /// </summary>
        public string TransactionTime { get; set; }

        /// <summary>
        /// 【游戏代码】
        /// </summary>
        public string GameCode { get; set; }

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
        /// 【游戏分类】
        /// </summary>
        public string GameCategory { get; set; }

        /// <summary>
        /// 【游戏对局 ID】
        /// </summary>
        public string SessionId { get; set; }
    }
}
