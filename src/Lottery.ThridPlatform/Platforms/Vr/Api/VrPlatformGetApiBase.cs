/*
 * Base for VR requests whose result is a URL rather than a remote response. Execute checks the
 * model with the subclass's ModelChecker and, on success, puts Url into Value. Data turns the
 * model into an encrypted, URL-encoded query string that subclasses can use.
 */
namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    using Lib.Response;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Util;
    using System.Net;

    internal abstract class VrPlatformGetApiBase<TRequest, TResponse> : VrPlatformApiBase<TRequest, TResponse>
        where TRequest : Lottery.Api.IModel
        where TResponse : Lottery.Lib.Response.Result<string>, new()
    {
        public VrPlatformGetApiBase(VrSettings setting)
            : base(setting)
        { 

        }

        protected string Data
        {
            get
            {
                var dict = Mapper.ToDictionary(this.Model, false, true);
                var dict1 = SortedDictionary.ConvertValueToString(dict, false);
                // Blank values are dropped, so {a:"1", b:""} becomes "a=1". The string is
                // encrypted before URL-encoding so the cipher text can travel in a query.
                string queryString = string.Join("&", dict1.Where(t => !string.IsNullOrWhiteSpace(t.Value)).Select(s => s.Key + "=" + s.Value));
                string data = WebUtility.UrlEncode(VrEncrypt.Encrypt(queryString));
                return data;
            }
        }

        protected abstract Lottery.ThridPlatform.Checker.IModelChecker ModelChecker { get; }

        protected abstract string Url { get; }
        /// <summary>
        /// 执行
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            var result = new TResponse();
            try
            {
                var checkResult = this.ModelChecker.Check(this.Model);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                result.Value = this.Url;
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // The inner exception's message is preferred when present, so a wrapped error
                // reports its cause.
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }
    }
}
