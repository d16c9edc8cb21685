namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 获取游戏列表
    /// </summary>
    public class GetGameListResponse
    {
        /// <summary>
        /// 游戏名称
        /// </summary>
        public string GameName { get; set; }

        /// <summary>
        /// 游戏代码
        /// </summary>
        public string GameCode { get; set; }

        /// <summary>
        /// 到期时间（逗号每天的到期时间）
        /// </summary>
        public string ExpiryTime { get; set; }

        /// <summary>
        /// 是否是热门游戏
        /// </summary>
        public bool? IsHotGame { get; set; }

        /// <summary>
        /// 是否是棋牌游戏
        /// </summary>
        public bool? IsChessGame { get; set; }

        /// <summary>
        /// 是否multi player游戏
        /// </summary>
        public bool? IsMultiplayerBattleGame { get; set; }

        /// <summary>
        /// 排序ID
        /// </summary>
        public int? SortId { get; set; }
    }
}
