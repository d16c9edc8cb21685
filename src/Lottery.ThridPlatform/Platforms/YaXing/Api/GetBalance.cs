/*
 * Fetches one member's balance from the YaXing video service. Execute validates Model with
 * CheckBalanceRequest, sends the username as a query string through the base class Get to the
 * channel's GetBalance address, and parses the JSON reply into Response<BalaceResponse>. Every
 * failure ends in an exception: a failed check, an empty body, null JSON, a non-zero State or a
 * missing Value. So a returned result always carries Code.Success and the server's Value.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.YaXing.Api
{
    /// <summary>
    /// 获取会员余额
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class GetBalance<TResponse> : YaXingPlatformApiBase<IModel, TResponse>
        where TResponse : Result<BalaceResponse>, new()
    {
        /// <summary>
        /// Must be assigned before Execute; the checker rejects a null model or one that is not a
        /// BalaceRequest.
        /// </summary>
        public BalaceRequest Model = null;

        public GetBalance(YaXingSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker
        {
            // A new checker instance is built on every access.
            get { return new CheckBalanceRequest(); }
        }
        protected override string Url
        {
            // With ApiUrl "A" and Channel "C" the address is "A/C/GetBalance".
            get { return Setting.ApiUrl + "/" + Setting.Channel + "/GetBalance"; }
        }
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            Result r = ModelChecker.Check(Model);
            if (r.Code != Code.Success)
            {
                result.SetResult(r);
                throw new Exception(r.InnerMessage);
            }
            string req = "username=" + Model.Username;
            string content = Get(req);
            if (content.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            var r1 = JsonConvert.DeserializeObject<Response<BalaceResponse>>(content);
            if (r1 == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // A State of 0 means success. Otherwise the exception carries only the server's
            // Message, while InnerMessage keeps the prefixed text.
            if (r1.State != 0)
            {
                result.InnerMessage = "亚星视讯获取余额返回错误：" + r1.Message;
                throw new Exception(r1.Message);
            }
            if (r1.Value == null)
            {
                result.InnerMessage = "亚星视讯获取余额返回result错误：" + r1.Message;
                throw new Exception(r1.Message);
            }
            result.InnerMessage = r1.Message;

            result.Value = r1.Value;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
