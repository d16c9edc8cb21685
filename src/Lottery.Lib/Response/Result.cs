namespace Lottery.Lib.Response
{
    /// <summary>
    /// 返回结果：新建时为成功；成功时设置内部消息则变为失败；SetCode 总是设置代码
    /// </summary>
    public class Result
    {
        private string innerMessage;

        /// <summary>
        /// 返回代码
        /// </summary>
        public Code Code { get; private set; } = Code.Success;

        /// <summary>
        /// 内部消息
        /// </summary>
        public string InnerMessage
        {
            get { return innerMessage; }
            set
            {
                innerMessage = value;
                if (Code == Code.Success)
                {
                    Code = Code.Fail;
                }
            }
        }

        /// <summary>
        /// 设置返回代码
        /// </summary>
        /// <param name="code">返回代码</param>
        public void SetCode(Code code)
        {
            Code = code;
        }

        /// <summary>
        /// 复制另一个结果的代码和内部消息
        /// </summary>
        /// <param name="result">结果</param>
        public void SetResult(Result result)
        {
            innerMessage = result.InnerMessage;
            Code = result.Code;
        }
    }

    /// <summary>
    /// 带值的返回结果
    /// </summary>
    /// <typeparam name="T">值类型</typeparam>
    public class Result<T> : Result
    {
        /// <summary>
        /// 值
        /// </summary>
        public T Value { get; set; }
    }

    /// <summary>
    /// 带值和请求模型的返回结果
    /// </summary>
    /// <typeparam name="T">值类型</typeparam>
    /// <typeparam name="TModel">请求模型类型</typeparam>
    public class Result<T, TModel> : Result<T>
    {
    }
}
