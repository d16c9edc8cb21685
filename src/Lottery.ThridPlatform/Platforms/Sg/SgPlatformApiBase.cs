/*
 * Gives every Sg API call an SgSetting passed in at construction, for subclasses to use.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Sg
{
    /// <summary>
    /// Sg的API基类
    /// </summary>
    internal abstract class SgPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
          where TRequest : IModel
          where TResponse : Result, new()
    {
        /// <summary>
        /// 供子类继承的构造函数
        /// </summary>
        protected SgPlatformApiBase(SgSetting setting)
        {
            // The setting is stored as given; no check runs here.
            Setting = setting;
        }

        protected SgSetting Setting { get; set; }
    }
}
