using System;
using System.ComponentModel;

namespace Lottery.ThridPlatform.Platforms.Bg.Dto
{
    /// <summary>
    /// OrderTime and LastUpdateTime are non-nullable DateTime, unlike the other responses. A
    /// missing value therefore becomes default(DateTime) rather than null, and a time filter sees
    /// it as the earliest possible date. The amount fields are decimal?, and DefaultValue(0) does
    /// not fill them in, so they can still be null. Both AAmount and Payment are documented as the
    /// payout amount. The player is identified by Uid here, not UserId as in the other records.
    /// </summary>
    public class BettingVideoResponse
    {
        /// <summary>
        /// 订单号 Order ID
        /// </summary>
        public String OrderId { get; set; }

        /// <summary>
        /// 交易流水 Transaction ID
        /// </summary>
        public String TranId { get; set; }

        /// <summary>
        /// 商户编号 General Merchant Code
        /// </summary>
        public String Sn { get; set; }

        /// <summary>
        /// 会员 id Player ID
        /// </summary>
        public String Uid { get; set; }

        /// <summary>
        /// 会员登入名称 Player's Username
        /// </summary>
        public String LoginId { get; set; }

        /// <summary>
        /// 类型编码 Type Code
        /// </summary>
        public String ModuleId { get; set; }

        /// <summary>
        /// 类型名称 Type Name
        /// </summary>
        public String ModuleName { get; set; }

        /// <summary>
        /// 游戏编码 Game Code
        /// </summary>
        public String GameId { get; set; }

        /// <summary>
        /// 游戏名称 Game Name
        /// </summary>
        public String GameName { get; set; }

        /// <summary>
        /// 订单状态 Order status
        /// </summary>
        public String OrderStatus { get; set; }

        /// <summary>
        /// 下注金额 Wager amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? BAmount { get; set; }

        /// <summary>
        /// 派彩金额 Payout amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? AAmount { get; set; }

        /// <summary>
        /// 订单来源 Order Source
        /// </summary>
        public String OrderFrom { get; set; }

        /// <summary>
        /// 上单时间 Bet time
        /// </summary>
        public DateTime OrderTime { get; set; }

        /// <summary>
        /// 更新时间 Updated time
        /// </summary>
         public DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// 下注客户端ip Bot client ip
        /// </summary>
        public String FromIp { get; set; }

        /// <summary>
        /// 桌台号 Table number
        /// </summary>
        public String TableId { get; set; }

        /// <summary>
        /// 期号编码 Issue No. code
        /// </summary>
        public String IssueId { get; set; }

        /// <summary>
        /// 玩法编码 Play code
        /// </summary>
        public String PlayId { get; set; }

        /// <summary>
        /// 玩法名称 Name of the game
        /// </summary>
        public String PlayName { get; set; }

        /// <summary>
        /// English name of the game
        /// </summary>
        public String PlayNameEn { get; set; }

        /// <summary>
        /// 有效投注 Effective bets
        /// </summary>
        [DefaultValue(0)]
        public decimal? ValidBet { get; set; }

        /// <summary>
        /// 派彩金额 Payout amount
        /// </summary>
        [DefaultValue(0)]
        public decimal? Payment { get; set; }
    }
}
