namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 会员注册响应。
    /// </summary>
    internal class CreatePlayerResp
    {
        /// <summary>
        /// 游戏账号/会员名称。
        /// </summary>
        public string player { get; set; }
    }
}
