namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class LaunchGameResp : ApiResponse
    {
        /// <summary>
        /// 会员id
        /// </summary>
        public string? memid { get; set; }
        /// <summary>
        /// 会员账号名称
        /// </summary>
        public string? memname { get; set; }
        /// <summary>
        /// 启动游戏URL
        /// </summary>
        public string? launchgameurl { get; set; }
        /// <summary>
        /// 会员token
        /// 备用参数
        /// </summary>
        public string? memToken { get; set; }

    }
}
