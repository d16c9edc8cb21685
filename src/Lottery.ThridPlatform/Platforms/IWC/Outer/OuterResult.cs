namespace Lottery.ThridPlatform.Platforms.IWC.Outer
{
    /// <summary>
    /// 外层结果类型
    /// </summary>
    public class OuterResult
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 错误文本
        /// </summary>
        public string Message { get; set; }
    }
}
