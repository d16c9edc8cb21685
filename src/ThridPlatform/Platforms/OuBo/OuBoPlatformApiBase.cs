using Lottery.Api;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.OuBo
{
    internal abstract class OuBoPlatformApiBase<TRequest, TResponse>(OuBoSetting setting) : PlatformApiBase<TRequest, TResponse> where TRequest : IModel
        where TResponse : Result, new()
    {
        protected OuBoSetting Setting { get; set; } = setting;
    }
}
