namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 获取游戏跳转地址响应。
    /// </summary>
    internal class LoginGameResp
    {
        /// <summary>
        /// 游戏跳转地址
        /// </summary>
        public string gameLoginUrl { get; set; }
    }
}
