namespace Lottery.ThridPlatform.Platforms.BaiSheng.Dto
{
    /// <summary>
    /// 登录 响应
    /// </summary>
    public class LoginResponse
    {
        #region -- 响应参数 Url --

        /// <summary>
        /// 认证成功返回 URL 拼接为登陆地址
        /// </summary>
        public string Url { get; set; }

        #endregion

        #region -- 响应参数 Identity --

        /// <summary>
        /// Filled from the JSON key Identity and not interpreted in this class.
        /// </summary>
        public string Identity { get; set; }

        #endregion


    }
}
