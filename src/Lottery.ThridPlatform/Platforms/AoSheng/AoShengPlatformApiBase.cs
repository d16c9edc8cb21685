/*
 * Base for the AoSheng API call classes. It keeps the settings, leaves the endpoint to each
 * subclass through the abstract Url, and supplies Post. Post sends an already built parameter
 * string as a form body with the app key appended, using the proxy options from the settings.
 */
using Lottery.Api;
using Lottery.Api.Http;
using Lottery.Lib.Response;
using Lottery.Lib.Security;
using Lottery.Lib.Serializer;
using NLog;
using Lottery.ThridPlatform.Checker;
using Newtonsoft.Json.Linq;

namespace Lottery.ThridPlatform.Platforms.AoSheng
{
    internal abstract class AoShengPlatformApiBase<TRequest, TResponse> : PlatformApiBase<TRequest, TResponse> where TRequest : IModel where TResponse : Result, new()
    {   
        protected abstract string Url { get; }



        /// <summary>
        /// 构造函数
        /// </summary>
        protected AoShengPlatformApiBase(AoShengSetting setting)
        {
            // 配置文件参数
            Setting = setting;
        }


        #region 配置信息
        /// <summary>
        /// 配置信息
        /// </summary>
        protected AoShengSetting Setting { get; set; }



        #endregion



        #region 私有方法
        /// <summary>
        /// HTTP POST请求
        /// </summary>
        /// <param name="parastr">请求参数</param>
        public string Post(string parastr)
        {
            // The body always has exactly two fields: the caller's string under p and the AppKey
            // under ak. For parastr abc and AppKey k1 the body is p=abc&ak=k1. parastr is inserted
            // exactly as given.
            string postData = "p=" + parastr + "&ak=" + Setting.AppKey;
            string response = HttpPost.Post(Url, postData, Setting.ProxyEnable, Setting.ProxyIp, Setting.ProxyPort, "application/x-www-form-urlencoded","utf-8");
            return response;
        }
        #endregion

    }
}
