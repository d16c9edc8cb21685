namespace Lottery.ThridPlatform.Platforms.AoSheng.Dto
{
    /// <summary>
    /// 响应
    /// </summary>
    public class Response
    {
        /// <summary>
        /// Datas
        /// </summary>
        public string Datas { get; set; }

        /// <summary>
        /// 标识（0.成功 1.失败）
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
