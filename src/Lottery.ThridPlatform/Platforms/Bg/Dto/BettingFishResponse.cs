using System;
using System.ComponentModel;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// DefaultValue(0) is metadata only and does not set the property. A missing amount still reads
    /// as null unless the serializer is configured to honour the attribute. FireCount is a
    /// non-nullable int, so an absent value becomes 0. Jackpot is a string, not a number, so it has
    /// to be parsed before any arithmetic. OrderFrom holds the codes "0" to "3" as text. GameType
    /// is a string here but an int on BettingFishRequest.
    /// </summary>
    public class BettingFishResponse
    {
        /// <summary>
        /// 商户编号 General Merchant Code
        /// </summary>
        public String Sn { get; set; }

        /// <summary>
        /// 会员 id Player ID
        /// </summary>
        public String UserId { get; set; }

        /// <summary>
        /// 会员登入名称 Player's Username
        /// </summary>
        public String LoginId { get; set; }

        /// <summary>
        /// 游戏类型( 其他详情菜单下接口 适用于所有平台捕鱼记录) 31 捕鱼王 Ruyi sea 142 水果机 Fruit
        ///Machine 242 森林舞会 Forest Ball 342 西部世界 Western World
        /// </summary>
        public String GameType { get; set; }

        /// <summary>
        /// 彩票期号编码 Issue no
        /// </summary>
        public String IssueId { get; set; }

        /// <summary>
        /// 注单编号(唯一id) Order ID
        /// </summary>
        public String BetId { get; set; }

        /// <summary>
        /// 子弹量
        /// </summary>
        [DefaultValue(0)]
        public int FireCount { get; set; }

        /// <summary>
        /// 下注金额 Wager amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? BetAmount { get; set; }

        /// <summary>
        /// 有效下注金额 Valid wager amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? ValidAmount { get; set; }

        /// <summary>
        /// 抵销后的点数（派奖金额）Payout amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? CalcAmount { get; set; }

        /// <summary>
        /// 有效金额（限于场景鱼） Effective amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? Payout { get; set; }

        /// <summary>
        /// 下注时间 Bet time
        /// </summary>
        public DateTime? OrderTime { get; set; }

        /// <summary>
        /// Jackpot中奖金额 Jackpot
        /// </summary>
        public String Jackpot { get; set; }

        /// <summary>
        /// jackpot类型 Jackpot type
        /// </summary>
        public String JackpotType { get; set; }

        /// <summary>
        /// 额外信息 Extended Field
        /// </summary>
        public String Extend { get; set; }

        /// <summary>
        /// 订单来源（0 PC 1 手机版 2 IosApp 3 Android App） Order source
        /// </summary>
        public String OrderFrom { get; set; }

        /// <summary>
        /// 结算时玩家账户余额(所属游戏) Balace after the game
        /// </summary>
        [DefaultValue(0)]
        public decimal? GameBalance { get; set; }

        /// <summary>
        /// 北京时间
        /// </summary>
        public DateTime? OrderTimeBj { get; set; }
    }
}
