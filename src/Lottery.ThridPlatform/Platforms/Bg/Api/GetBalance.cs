/*
 * Reads one member's balance from the BG platform and returns it as the raw string found in the
 * reply's Result. CheckBalanceRequest only requires LoginId. The digest takes its hall code from
 * the configured Setting rather than from the request. After posting, the bare envelope is checked
 * for an Error node, then the reply is parsed as a string payload. Failures before parsing set
 * only InnerMessage, while exceptions set FailServer.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Bg.Checker;
using Lottery.ThridPlatform.Checker;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.Bg.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Api
{
    /// <summary>
    /// 获取余额
    /// </summary>
    class GetBalance<TResponse> : BgPlatformApiBase<GetBalanceRequest, TResponse>
        where TResponse : Lottery.Lib.Response.Result<string>, new()
    {
        public GetBalance(BgSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// A new CheckBalanceRequest is created on every access.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckBalanceRequest();
            }
        }

        protected override string Method
        {
            get
            {
                return "open.balance.get";
            }
        }

        protected override void GetDigest()
        {
            // Unlike the other calls, the hall code here comes from Setting.Sn, not the model. The
            // hashed text is Random, that Sn, LoginId and the secret code, in that order.
            Model.Digest = this.Md5Encrypt(Model.Random + Setting.Sn + Model.LoginId + GetSecretCode());
        }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            // A model without LoginId, or one that is not a GetBalanceRequest, stops here with the
            // checker's message.
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);
                return result;
            }
            try
            {
                var requestResult = Post(this.Model.Random, this.Model);
                // Empty reply text ends the call with a message and no code set.
                if (requestResult.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }

                // The envelope is parsed alone first so a platform Error yields "获取余额错误" plus its
                // message.
                Response check_result = JsonConvert.DeserializeObject<Response>(requestResult);
                if(check_result == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }

                if(check_result.Error != null)
                {
                    result.InnerMessage = $"获取余额错误:{check_result.Error.Message}";
                    return result;
                }

                // json cannot be null here, since the same text already produced a non-null
                // Response. If Result is absent, Value is null and the code is still Success.
                var json = JsonConvert.DeserializeObject<Response<string>>(requestResult);
                result.Value = json.Result;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // One level of InnerException is unwrapped for the message.
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }
    }
}
