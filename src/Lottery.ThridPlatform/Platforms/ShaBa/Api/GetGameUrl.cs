/*
 * Gets a game lobby URL. The model is checked with CheckGameUrlRequest, posted, passed through
 * Dec, and parsed as a Response<string>. It has the same checks as the balance call: a failed
 * check, a blank reply, null JSON and a non-"0" code all throw. It also throws when Data is blank,
 * so a Success result always has a non-blank Value.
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
    /// 获取游戏URL
    /// </summary>
    class GetGameUrl<TResponse> : ShaBaPlatformApiBase<IModel, TResponse> where TResponse : Result<string>, new()
    {
        public GetGameUrl(ShaBaSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// CheckGameUrlRequest needs a GetGameUrlRequest and runs CheckRequest on its shared fields
        /// before it looks at Device.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckGameUrlRequest();

        public override TResponse Execute()
        {
            var r = new TResponse();

            var validResult = ModelChecker.Check(Model);
            if (validResult.Code != Code.Success)
            {
                r.SetResult(validResult);
                throw new Exception(validResult.InnerMessage);
            }
            var response = Post(Model);
            // Here Dec runs before the blank test, so it is Dec's output that is tested, not the
            // raw reply as in the other calls.
            response = Dec(response);
            if (response.IsNullOrWhiteSpace())
            {
                r.InnerMessage = "没有返回任何信息";
                throw new Exception(r.InnerMessage);
            }

            var json = JsonConvert.DeserializeObject<Response<string>>(response);
            if (json == null)
            {
                r.InnerMessage = "返回的json数据为空";
                throw new Exception(r.InnerMessage);
            }

            if (json.Code != "0")
            {
                throw new Exception(json.Message);
            }

            // A reply with Code "0" but a blank Data still counts as failure and throws.
            if (json.Data.IsNullOrWhiteSpace())
            {
                r.InnerMessage = "大厅地址获取为空";
                throw new Exception(r.InnerMessage);
            }
            r.InnerMessage = json.Message;
            r.Value = json.Data;

            r.SetCode(Code.Success);
            return r;
            
        }
    }
}
