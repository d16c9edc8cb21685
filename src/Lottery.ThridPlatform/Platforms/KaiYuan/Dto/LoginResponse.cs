namespace Lottery.ThridPlatform.Platforms.KaiYuan.Dto
{
    public class LoginResponse
    {
        /// <summary>
        /// 游戏URL,游戏地址,字符串
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 错误码 0表示成功,GetErrorMessage
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }
    }
}
