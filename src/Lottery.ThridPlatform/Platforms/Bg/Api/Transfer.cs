/*
 * Sends a balance transfer to the Bg service's open.balance.transfer method. Execute validates the
 * model with CheckTransferRequest and posts it through the base Post with Model.Random. It parses
 * the reply twice: first as a plain Response to detect an Error object, then as Response<string>
 * for the value. Unlike the BaiSheng calls, failures are returned inside the result rather than
 * thrown.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Bg.Api
{
    /// <summary>
    /// 转账
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class Transfer<TResponse> : BgPlatformApiBase<TransferRequest, TResponse> where TResponse : Result<Response<string>>, new()
    {
        public Transfer(BgSetting setting) : base(setting)
        {

        }

        protected IModelChecker ModelChecker {
            get {
                return new CheckTransferRequest();
            }
        }
        protected override string Method
        {
            get
            {
                return "open.balance.transfer";

            }


        }

        /// <summary>
        /// The digest is the MD5 of Random, Sn, LoginId, Amount and the secret code joined in that
        /// order; reordering them yields a different digest.
        /// </summary>
        protected override void GetDigest()
        {
            Model.Digest = Md5Encrypt(Model.Random + Model.Sn + Model.LoginId + Model.Amount + GetSecretCode());
        }

        public override TResponse Execute()
        {
            var response = new TResponse();
            var result = ModelChecker.Check(Model);
            if (result.Code != Code.Success)
            {
                // A failed check copies the checker's result into the response and skips the
                // request entirely.
                response.SetResult(result);

            }
            else
            {
                try
                {
                    // Any exception from posting or parsing is caught below and reported as
                    // FailServer.
                    string returnString = Post(Model.Random, Model);
                    if (returnString.IsNullOrWhiteSpace())
                    {
                        response.InnerMessage = "没有返回任何信息";
                        return response;
                    }
                    // The early returns below do not set Success, so only a non-empty reply with
                    // no Error object reaches it.
                    var errorResponse = JsonConvert.DeserializeObject<Response>(returnString);
                    if (errorResponse == null)
                    {
                        response.InnerMessage = "返回的json数据为空";
                        return response;
                    }
                    if (errorResponse.Error != null)
                    {
                        response.InnerMessage = "转账错误信息:" + errorResponse.Error.Message;
                        return response;
                    }
                    // The same text is parsed a second time into the typed shape that becomes the
                    // value.
                    var returnResponse = JsonConvert.DeserializeObject<Response<string>>(returnString);
                    response.Value = returnResponse;
                    response.SetCode(Code.Success);
                }
                catch (Exception ex)
                {
                    response.SetCode(Code.FailServer);
                    // The inner exception's message is used when one exists, otherwise the outer
                    // message.
                    response.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }


            }

            return response;
        }
    }

}
