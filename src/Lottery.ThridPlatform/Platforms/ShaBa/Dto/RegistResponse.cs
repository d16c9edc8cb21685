namespace Lottery.ThridPlatform.Platforms.ShaBa.Dto
{
    /// <summary>
    /// Read through Response&lt;RegistResponse&gt;.Data after a successful registration.
    /// </summary>
    public class RegistResponse
    {
        /// <summary>
        /// 用户名（账号）
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 姓名（名称）
        /// </summary>
        public string Alias { get; set; }
        /// <summary>
        /// 厅号（代理线）
        /// </summary>
        public string Platform { get; set; }
    }
}
