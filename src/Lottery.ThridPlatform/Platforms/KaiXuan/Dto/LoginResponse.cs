namespace Lottery.ThridPlatform.Platforms.KaiXuan.Dto
{
    /// <summary>
    /// 登录响应
    /// </summary>
    public class LoginResponse
    {
        /// <summary>
        /// 登录链接
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }
    }
}
