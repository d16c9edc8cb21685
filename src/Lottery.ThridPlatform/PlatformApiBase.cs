using Lottery.Api;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform
{
    /// <summary>
    /// 平台服务接口基基类
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    abstract class PlatformApiBase<TRequest, TResponse> : ApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
    }
}
