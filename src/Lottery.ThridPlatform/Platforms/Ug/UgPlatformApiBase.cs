/*
 * Base for UG request types: it stores the UgSettings given at construction and requires each
 * subclass to supply its endpoint through Url.
 */
namespace Lottery.ThridPlatform.Platforms.Ug
{
    using Lottery.Api;
    using Lottery.Lib.Response;
    using Util;

    abstract class UgPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse>
         where TRequest :IModel
         where TResponse : Lib.Response.Result, new()
    {

        protected UgPlatformApiBase(UgSettings setting)
        {
            this.Setting = setting;
        }

        protected UgSettings Setting { get; set; }

        protected abstract string Url { get; }

    }
}
