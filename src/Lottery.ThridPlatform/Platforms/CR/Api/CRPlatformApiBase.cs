/*
 * Base for CR platform API calls; it stores the CRSetting given at construction in Setting for
 * derived request classes to read.
 */
using Lottery.Api;
using Lottery.Lib.Response;
 
namespace Lottery.ThridPlatform.Platforms.CR.Api
{
    abstract class CRPlatformApiBase<TRequest,TResponse> : PlatformApiBase<TRequest,TResponse> where TRequest:IModel where TResponse :Result,new()
    {
        protected CRPlatformApiBase(CRSetting setting)
        {
            Setting = setting;
        }

        protected CRSetting Setting { get; set; }
    }
}
