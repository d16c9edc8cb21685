/*
 * Generic base for a single AG API call: it keeps the settings handed in by the platform, and each
 * subclass must supply the checker for its request model.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using Lottery.Api;
    using Lottery.Lib.Response;
    using Lottery.ThridPlatform.Checker;

    internal abstract class AgPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Result, new()
    {
        protected abstract IModelChecker ModelChecker { get; }

        protected AgPlatformApiBase(AgSettings setting)
        {
            this.Setting = setting;
        }

        protected AgSettings Setting { get; set; }
    }
}
