namespace Lottery.ThridPlatform.Platforms.Tc.Dto
{
    public class GameListDto
    {
        /// <summary>
        /// 【显示状态】
        /// 玩家是否可玩该游戏：”1”可玩、”2”维护中
        /// </summary>
        public string DisplayStatus { get; set; }

        /// <summary>
        /// 【游戏类型】
        /// </summary>
        public string GameType { get; set; }

        /// <summary>
        /// 【游戏名称】
        /// </summary>
        public string GameName { get; set; }

        /// <summary>
        /// 【游戏代码】
        /// 请求参数 Game_Code 的参数值
        /// </summary>
        public string TcgGameCode { get; set; }

        /// <summary>
        /// 【产品代码】
        /// 指游戏平台商的平台代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 【产品类型】
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 【平台】
        /// </summary>
        public string Platform { get; set; }
    }
}
