/*
 * Base for every IWC request type. It stores the shared settings and requires each subclass to
 * build its full request URL through Url.
 */
using Lottery.Api;
using Lottery.Api.Http;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.IWC
{
    /// <summary>
    /// IWC平台接口基础类型
    /// </summary>
    internal abstract class IWCPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        /// <summary>
        /// 接口请求地址
        /// </summary>
        protected abstract string Url { get; }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected IWCPlatformApiBase(IWCSetting setting)
        {
            // The settings object is kept by reference and is read each time a subclass builds its
            // URL.
            this.Setting = setting;
        }

        /// <summary>
        /// 配置数据
        /// </summary>
        protected IWCSetting Setting { get; set; }
    }
}
