using System;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder
{
    public class BettingListDto
    {
        /// <summary>
        /// 游戏局ID
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 游戏服务器ID
        /// </summary>
        public int? ServerId { get; set; }

        /// <summary>
        /// 游戏ID
        /// </summary>
        public int? KindId { get; set; }

        /// <summary>
        /// 桌子ID
        /// </summary>
        public int? TableId { get; set; }

        /// <summary>
        /// 椅子ID
        /// </summary>
        public int? ChairId { get; set; }

        /// <summary>
        /// 游戏用户数
        /// </summary>
        public int? UserCount { get; set; }

        /// <summary>
        /// 卡牌值
        /// </summary>
        public string CardValue { get; set; }

        /// <summary>
        /// 基础分数
        /// </summary>
        public decimal? CellScore { get; set; }

        /// <summary>
        /// 所有下注
        /// </summary>
        public decimal? AllBet { get; set; }

        /// <summary>
        /// 利润
        /// </summary>
        public decimal? Profit { get; set; }

        /// <summary>
        /// 收益
        /// </summary>
        public decimal? Revenue { get; set; }

        /// <summary>
        /// 游戏开始时间
        /// </summary>
        public DateTime? GameStartTime { get; set; }

        /// <summary>
        /// 游戏结束时间
        /// </summary>
        public DateTime? GameEndTime { get; set; }

        /// <summary>
        /// Channel游戏渠道ID，0为KK游戏渠道，10为HB乐游棋牌渠道
        /// </summary>
        public int? ChannelId { get; set; }

        /// <summary>
        /// 代理下面的站点标识
        /// </summary>
        public string LineCode { get; set; }
    }
}
