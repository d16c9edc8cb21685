using System;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 下注查询响应结果
    /// </summary>
    public class BettingListDto
    {
        /// <summary>
        /// 对局编号 
        /// </summary>
        public string GameId { get; set; }
        /// <summary>
        /// 玩家账号  
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 房间编号
        /// </summary>
        public int? ServerId { get; set; }
        /// <summary>
        /// 游戏类型  
        /// </summary>
        public int? KindId { get; set; }
        /// <summary>
        /// 桌子编号  
        /// </summary>
        public int? TableId { get; set; }
        /// <summary>
        /// 椅子编号 
        /// </summary>
        public int? ChairId { get; set; }
        /// <summary>
        /// 用户人数  
        /// </summary>
        public int? UserCount { get; set; }
        /// <summary>
        /// 卡牌信息  
        /// </summary>
        public string CardValue { get; set; }
        /// <summary>
        /// 单元积分  
        /// </summary>
        public decimal? CellScore { get; set; }
        /// <summary>
        /// 投注  
        /// </summary>
        public decimal? AllBet { get; set; }
        /// <summary>
        /// 盈利  
        /// </summary>
        public decimal? Profit { get; set; }
        /// <summary>
        /// 税收  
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
        /// 渠道ID
        /// </summary>
        public int? ChannelId { get; set; }
        /// <summary>
        /// 线路号
        /// </summary>
        public string LineCode { get; set; }
    }
}
