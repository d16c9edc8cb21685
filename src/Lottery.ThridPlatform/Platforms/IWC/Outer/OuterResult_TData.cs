namespace Lottery.ThridPlatform.Platforms.IWC.Outer
{
    /// <summary>
    /// 外层结果类型
    /// </summary>
    public class OuterResult<TData> : OuterResult
    {
        /// <summary>
        /// 返回数据
        /// </summary>
        public TData Data { get; set; }
    }
}
