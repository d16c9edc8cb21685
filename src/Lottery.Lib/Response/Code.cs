namespace Lottery.Lib.Response
{
    /// <summary>
    /// 返回代码
    /// </summary>
    public class Code
    {
        /// <summary>
        /// 成功
        /// </summary>
        public static readonly Code Success = new Code("0", "成功");

        /// <summary>
        /// 失败
        /// </summary>
        public static readonly Code Fail = new Code("1", "失败");

        /// <summary>
        /// 服务端失败
        /// </summary>
        public static readonly Code FailServer = new Code("2", "服务端失败");

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="codeId">代码</param>
        /// <param name="description">描述</param>
        protected Code(string codeId, string description)
        {
            CodeId = codeId;
        }

        /// <summary>
        /// 代码
        /// </summary>
        public string CodeId { get; }
    }
}
