namespace Lottery.ThridPlatform.Platforms.Sg.Outer
{
    /// <summary>
    /// 返回Sg状态码、提示信息、资料包（泛型）
    /// </summary>
    public class OuterResult
    {

        /// <summary>
        /// 状态码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

    }

    /// <summary>
    /// 返回Sg状态码、提示信息、资料包（泛型）
    /// </summary>
    /// <typeparam name="TData">返回的数据资料类型</typeparam>
    public class OuterResult<TData> : OuterResult
    {

        /// <summary>
        /// 数据资料包
        /// </summary>
        public TData Data { get; set; }
    }
}
