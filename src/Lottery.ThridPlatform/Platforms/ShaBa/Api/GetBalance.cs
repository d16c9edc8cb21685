/*
 * Fetches a player's balance. The model is checked with CheckRequest and sent with the inherited
 * Post. The reply goes through Dec and is parsed as a Response<decimal>, and its Data becomes
 * Value. Every failure is thrown as an Exception and never returned: a failed check, a blank
 * reply, null JSON or a code other than "0". A caller that gets a result back therefore always has
 * Code.Success.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.ShaBa.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;
using Lottery.ThridPlatform.Checker;
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Api
{
    /// <summary>
    /// 获取余额
    /// </summary>
    class GetBalance<TResponse> : ShaBaPlatformApiBase<IModel, TResponse> where TResponse : Result<decimal>, new()
    {
        public GetBalance(ShaBaSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// A new CheckRequest is built on each access. It casts the model to Dto.Request, so Model
        /// must be a Request or a subclass of it.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckRequest();

        public override TResponse Execute()
        {
            var r = new TResponse();
            var validResult = ModelChecker.Check(Model);
            // The failed Result is copied into r, but r is dropped when the exception is thrown,
            // so only the checker's InnerMessage reaches the caller.
            if (validResult.Code != Code.Success)
            {
                r.SetResult(validResult);
                throw new Exception(validResult.InnerMessage);
            }
            var response = Post(Model);
            // Blankness is tested on the raw reply from Post, before Dec runs.
            if (response.IsNullOrWhiteSpace())
            {
                r.InnerMessage = "没有返回任何信息";
                throw new Exception(r.InnerMessage);
            }
            response = Dec(response);

            var json = JsonConvert.DeserializeObject<Response<decimal>>(response);
            if (json == null)
            {
                r.InnerMessage = "返回的json数据为空";
                throw new Exception(r.InnerMessage);
            }
            // Success from the remote side is the exact string "0" in Code. Any other value is
            // thrown with the remote Message.
            if (json.Code != "0")
            {
                throw new Exception(json.Message);
            }
            r.InnerMessage = json.Message;
            r.Value = json.Data;
            r.SetCode(Code.Success);
            return r;
            
        }
    }
}
