namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// OuBo API 响应。
    /// </summary>
    internal class ApiResponse
    {
        /// <summary>
        /// 结果码：0 表示成功。
        /// </summary>
        public string resultCode { get; set; }

        /// <summary>
        /// 返回消息。
        /// </summary>
        public string message { get; set; }
    }

    /// <summary>
    /// OuBo API 响应。
    /// </summary>
    internal class ApiResponse<T> : ApiResponse
    {
        /// <summary>
        /// 返回数据。
        /// </summary>
        public T data { get; set; }
    }
}
