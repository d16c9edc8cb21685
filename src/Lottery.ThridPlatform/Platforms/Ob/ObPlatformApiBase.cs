/*
 * Base for the OB API call classes: it keeps the OB setting for subclasses. Requests must
 * implement IModel, and responses must derive from Result and have a parameterless constructor.
 */
namespace Lottery.ThridPlatform.Platforms.Ob
{
    /// <summary>
    /// OB体育
    /// </summary>
    abstract class ObPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : Lottery.Api.IModel
        where TResponse : Lottery.Lib.Response.Result, new()
    {

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="setting">配置</param>
        protected ObPlatformApiBase(ObSetting setting)
        {
            Setting = setting;
        }

        /// <summary>
        /// 配置
        /// </summary>
        protected ObSetting Setting { get; set; }
    }
}
