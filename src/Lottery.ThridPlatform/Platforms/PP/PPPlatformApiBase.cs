/*
 * Base for PP API calls that stores the PPSetting each subclass reads for URLs and credentials;
 * TResponse must be a Result with a parameterless constructor.
 */
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.PP
{
    internal abstract class PPPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
        where TRequest : IModel
        where TResponse : Lib.Response.Result, new()
    {
        protected PPPlatformApiBase(PPSetting setting)
        {
            Setting = setting;
        }

        protected PPSetting Setting { get; set; }
    }
}
