namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 投注记录
    /// </summary>
    public class BetHistoriesDto
    {
        /// <summary>
        /// 游戏类型
        /// </summary>
        public string GameType { get; set; }

        /// <summary>
        /// One entry per bet item within this order, each with its own type, numbers and amount. It
        /// is null when the reply omits it.
        /// </summary>
        public BetMap[] BetMap { get; set; }

        /// <summary>
        /// 注单结果
        /// </summary>
        public int[] JudgeResult { get; set; }

        /// <summary>
        /// 局号
        /// </summary>
        public string RoundNo { get; set; }

        /// <summary>
        /// 投注的總金額
        /// </summary>
        public decimal Bet { get; set; }

        /// <summary>
        /// 派彩金額; 派彩用戶分數
        /// </summary>
        public decimal Payout { get; set; }

        /// <summary>
        /// 莊家卡牌 數字卡牌及對應的牌點(牌的点数  1:牌Ace, 10,11,12,13,點數皆為10;    其他數字卡牌 2~9則繼續看對應的牌點.   Ace=A, 10=0, 11=J, 12=Q, 13=K)
        /// </summary>
        public int[] BankerCards { get; set; }

        /// <summary>
        /// 閒家卡牌; 數字卡牌及對應的牌點 (牌的点数 1:牌Ace, 10,11,12,13,點數皆為10; 其他數字卡牌 2~9則繼續看對應的牌點.   Ace=A, 10=0, 11=J, 12=Q, 13=K)
        /// </summary>
        public int[] PlayerCards { get; set; }

        /// <summary>
        /// 骰宝点数 1~6
        /// </summary>
        public int[] AllDices { get; set; }

        /// <summary>
        /// 龙牌
        /// </summary>
        public string DragonCard { get; set; }

        /// <summary>
        /// 虎牌
        /// </summary>
        public string TigerCard { get; set; }

        /// <summary>
        /// 訂單編號
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 投注時間
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 派彩時間 (該注單未派彩，或是未知結果時，系統將會回傳空字串)
        /// </summary>
        public string PayoutTime { get; set; }

        /// <summary>
        /// 下注注單號
        /// </summary>
        public string BetHistoryId { get; set; }

        /// <summary>
        /// 有效投注金額
        /// </summary>
        public decimal ValidBet { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 遊戲名稱
        /// </summary>
        public string GameName { get; set; }

        /// <summary>
        /// 游戏平台(WEB | APP)
        /// </summary>
        public string Platform { get; set; }

        /// <summary>
        /// 游戏玩家结果
        /// </summary>
        public string PlayerResult { get; set; }

        /// <summary>
        /// 游戏庄家结果
        /// </summary>
        public string BankerResult { get; set; }
    }
}
