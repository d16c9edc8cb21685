namespace Lottery.ThridPlatform.Platforms.OuBo.Outer
{
    /// <summary>
    /// 外部响应结果。
    /// </summary>
    public class OuterResult
    {
        /// <summary>
        /// 结果码：0 代表成功。
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 响应消息。
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// 外部响应结果。
    /// </summary>
    public class OuterResult<TData> : OuterResult
    {
        /// <summary>
        /// The payload mapped from the response data. It stays at its default when the platform
        /// returns no data.
        /// </summary>
        public TData Data { get; set; }
    }


}
