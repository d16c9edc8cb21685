using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder
{
    public class BettingOrderList
    {
        /// <summary>
        /// 账变的游戏ID列表
        /// </summary>
        public string[] GameID { get; set; }

        /// <summary>
        /// 会员帐号列表
        /// </summary>
        public string[] Accounts { get; set; }

        /// <summary>
        /// 会员转换的游戏服务器ID列表
        /// </summary>
        public int[] ServerID { get; set; }

        /// <summary>
        /// 游戏游戏ID列表
        /// </summary>
        public int[] KindID { get; set; }

        /// <summary>
        /// 会员转换的桌子ID列表
        /// </summary>
        public int[] TableID { get; set; }

        /// <summary>
        /// 会员转换的椅子ID列表
        /// </summary>
        public int[] ChairID { get; set; }

        /// <summary>
        /// 同桌玩家数量列表
        /// </summary>
        public int[] UserCount { get; set; }

        /// <summary>
        /// 会员转换后的卡牌列表
        /// </summary>
        public string[] CardValue { get; set; }

        /// <summary>
        /// 房间等级分数
        /// </summary>
        public decimal[] CellScore { get; set; }

        /// <summary>
        /// 账变相关局总下注分数列表
        /// </summary>
        public decimal[] AllBet { get; set; }

        /// <summary>
        /// 账变相关局总用户得分列表
        /// </summary>
        public decimal[] Profit { get; set; }

        /// <summary>
        /// 账变相关局总服务费列表
        /// </summary>
        public decimal[] Revenue { get; set; }

        /// <summary>
        /// 账变相关局游戏开始时间列表
        /// </summary>
        public DateTime[] GameStartTime { get; set; }

        /// <summary>
        /// 账变相关局游戏结束时间列表
        /// </summary>
        public DateTime[] GameEndTime { get; set; }

        /// <summary>
        /// 游戏渠道ID列表，0为KK游戏渠道，10为HB乐游棋牌渠道
        /// </summary>
        public int[] ChannelID { get; set; }

        /// <summary>
        /// 代理下的站点标识
        /// </summary>
        public string[] LineCode { get; set; }
    }
}
