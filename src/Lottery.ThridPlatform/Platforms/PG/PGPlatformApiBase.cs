/*
 * The base class for the PG call classes restricts requests to IModel types and responses to
 * Result types with a parameterless constructor. It stores the PGSetting each call is constructed
 * with.
 */
using Lottery.Api;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.PG
{
    internal abstract class PGPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="setting"></param>
        protected PGPlatformApiBase(PGSetting setting)
        {
            this.Setting = setting;
        }
        /// <summary>
        /// 具体API实例
        /// </summary>
        protected PGSetting Setting { get; set; }
    }
}
