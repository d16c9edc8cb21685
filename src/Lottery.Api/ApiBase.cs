using Lottery.Lib.Response;

namespace Lottery.Api
{
    /// <summary>
    /// 接口基类
    /// </summary>
    /// <typeparam name="TRequest">请求类型</typeparam>
    /// <typeparam name="TResponse">响应类型</typeparam>
    public abstract class ApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        /// <summary>
        /// 请求信息
        /// </summary>
        public TRequest Model { get; set; }

        /// <summary>
        /// 执行
        /// </summary>
        public abstract TResponse Execute();
    }
}
