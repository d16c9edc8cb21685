namespace Lottery.ThridPlatform.Platforms.YaBo.Dto
{
    /// <summary>
    /// 游戏类型G010 电子游艺  G020 视讯直播  G030 彩票游戏 G040 体育赛事 G050 棋牌游戏
    /// </summary>
    public class GetGameListResponse
    {
        /// <summary>
        /// 游戏编码
        /// G100  XG彩票追号
        /// </summary>
        public string GameId { get; set; }

        /// <summary>
        /// 游戏名称
        /// </summary>
        public string GameName { get; set; }

        /// <summary>
        /// 状态 0. 停用 1. 启用
        /// </summary>
        public string GameStatus { get; set; }

    }
}
