/*
 * Base for ShaBaNew API calls. It keeps the setting handed over by each subclass and provides
 * Post, which sends a UTF-8, form-encoded body to the subclass's Url. Post also passes along the
 * setting's proxy values.
 */
using Lottery.Api;
using Lottery.Api.Http;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew
{    
    internal abstract class ShaBaNewPlatformApiBase<TRequest, TResponse>: PlatformApiBase< TRequest, TResponse>
        where TRequest  : IModel
        where TResponse  : Result , new()
    { 
        /// <summary>
        /// Each subclass supplies the full endpoint; GetBalance, for example, appends
        /// /CheckUserBalance to Setting.ApiUrl.
        /// </summary>
        protected abstract string Url { get; }
        protected ShaBaNewPlatformApiBase(ShaBaNewSetting setting)
        { 
            Setting = setting;
        }
        protected ShaBaNewSetting Setting { get; set; }
        public string Post(string strpars)
        {
            var resultString = HttpPost.Post(Url,
                strpars, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort,
                "application/x-www-form-urlencoded", "utf-8");
            return resultString;
        }
    }
}
