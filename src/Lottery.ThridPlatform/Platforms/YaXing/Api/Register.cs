/*
 * Registers a member with the YaXing service and returns the RegisterResponse from its reply. The
 * steps match Login. CheckRegisterRequest validates Model, and the username, currency and agent
 * become a query sent through the base class's Get to the channel's Register path. The reply text
 * is read as a Response<RegisterResponse>. Execute returns only when the reply has State 0 and a
 * non-null Value; an empty reply, unparsable-to-null JSON, a non-zero State or a missing Value all
 * throw.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.YaXing.Api
{
    /// <summary>
    /// 注册会员
    /// GET ApiUrl/{Channel}/Register?username=&amp;currency=&amp;agent=
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class Register<TResponse> : YaXingPlatformApiBase<IModel, TResponse>
        where TResponse : Result<RegisterResponse>, new()
    {
        public RegisterRequest Model = null;

        public Register(YaXingSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker
        {
            get { return new CheckRegisterRequest(); }
        }
        protected override string Url
        {
            get { return Setting.ApiUrl + "/" + Setting.Channel + "/Register"; }
        }
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            Result r = ModelChecker.Check(Model);
            if (r.Code != Code.Success)
            {
                // The checker's outcome is copied onto result, but the throw that follows means
                // the caller only sees r.InnerMessage as the exception text.
                result.SetResult(r);
                throw new Exception(r.InnerMessage);
            }
            // With Username "u1", Currency "CNY" and Agent "a1" this builds
            // "username=u1&currency=CNY&agent=a1".
            string req = "username=" + Model.Username + "&currency=" + Model.Currency + "&agent=" + Model.Agent;
            string content = Get(req);
            if (content.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            var r1 = JsonConvert.DeserializeObject<Response<RegisterResponse>>(content);
            if (r1 == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            if (r1.State != 0)
            {
                result.InnerMessage = "亚星视讯注册返回错误：" + r1.Message;
                throw new Exception(r1.Message);
            }
            // A reply with State 0 but no value still fails, so a returned result always holds a
            // RegisterResponse.
            if (r1.Value == null)
            {
                result.InnerMessage = "亚星视讯注册返回result错误：" + r1.Message;
                throw new Exception(r1.Message);
            }
            result.InnerMessage = r1.Message;

            // Only the inner RegisterResponse is kept; State and Message from the reply are not
            // stored in Value.
            result.Value = r1.Value;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
