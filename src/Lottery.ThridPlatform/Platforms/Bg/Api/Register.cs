/*
 * Creates a member account on the BG platform and returns the platform's RegisterResponse. Unlike
 * the other calls, it has no try/catch. A failed check, an empty reply, a null JSON parse, or any
 * deserialization or posting exception propagates to the caller as an exception. A reply carrying
 * an Error node does not throw: it returns a result whose Value holds only the platform error code
 * and whose code is not set to Success.
 */
using System;
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Bg.Checker;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Dto;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.Bg.Api
{
    /// <summary>
    /// 注册
    /// </summary>
    class Register<TResponse> : BgPlatformApiBase<RegisterRequest, TResponse> where TResponse : Result<RegisterResponse>, new()
    {
        public Register(BgSetting setting)
            : base(setting)
        {
        }

        protected override string Method
        {
            get
            {
                return "open.user.create";
            }
        }

        /// <summary>
        /// Creates a new CheckRegisterRequest per access. It requires LoginId and AgentLoginId.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckRegisterRequest();
            }
        }

        protected override void GetDigest()
        {
            // Hashes Random, Sn and the secret code joined in that order; LoginId is not part of
            // this digest.
            Model.Digest = this.Md5Encrypt(Model.Random + Model.Sn + GetSecretCode());
        }

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);

                // The caller receives only this exception carrying the checker's message, not the
                // result object.
                throw new Exception(checkResult.InnerMessage);
            }
            var requestResult = Post(this.Model.Random, this.Model);
            if (requestResult.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                // Throws with the message instead of returning, so callers must catch to handle an
                // empty reply.
                throw new Exception(result.InnerMessage);
            }

            Response check_result = JsonConvert.DeserializeObject<Response>(requestResult);
            if (check_result == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            
            if (check_result.Error != null)
            {
                result.InnerMessage = $"注册返回错误:{check_result.Error.Message}";
                // Only Code is filled, so callers can read the platform's error code from Value
                // while Success stays false.
                result.Value = new RegisterResponse { Code = check_result.Error.Code };
                return result;
            }

            var json = JsonConvert.DeserializeObject<Response<RegisterResponse>>(requestResult);
            // Success is set whether or not the parsed Result is present.
            result.Value = json.Result;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
