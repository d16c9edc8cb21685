/*
 * Sends the AG pre-transfer request. Execute checks the inherited Model and returns the checker
 * result on failure. It then builds the parameter string from Setting's agent code, the method
 * code and the transfer fields, and passes it with Setting to AgWebClient. An exception yields a
 * FailServer result carrying the inner exception's message when there is one.
 */
using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag.Api
{
    // 参考：AG_API文档_7.0.docx，的“预转账”
    internal class PrepareTransferCredit<TRequest, TResponse> : AgPlatformApiBase<TRequest, TResponse>
        where TRequest : PrepareTransferCreditRequest
        where TResponse : AgResult, new()
    {
        public PrepareTransferCredit(AgSettings setting) : base(setting)
        {

        }

        /// <summary>
        /// Code sent as the method parameter for this call.
        /// </summary>
        protected string Method => "tc";

        protected override IModelChecker ModelChecker => new CheckPrepareTransferCreditRequest();

        public override TResponse Execute()
        {
            var result = new TResponse();
            try
            {
                var checkResult = ModelChecker.Check(Model);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Fields are joined by slash, two backslashes, slash. Unlike the game-launch
                // request, this one carries method, billno, type, credit and fixcredit.
                var requestString = $"cagent={Setting.Cagent}" +
                    $"/\\\\/method={Method}" +
                    $"/\\\\/loginname={Model.LoginName}" +
                    $"/\\\\/billno={Model.BillNo}" +
                    $"/\\\\/type={Model.Type}" +
                    $"/\\\\/actype={Model.AcType}" +
                    $"/\\\\/fixcredit={Model.FixCredit}" +
                    $"/\\\\/gameCategory={Model.GameCategory}" +
                    $"/\\\\/credit={Model.Credit}" +
                    $"/\\\\/password={Model.Password}" +
                    $"/\\\\/cur={Model.Cur}";
                result = AgWebClient.GetRequestResult(Setting, requestString) as TResponse;
            }
            catch (Exception ex)
            {
                // If the request throws, result is still the instance created at the start, so the
                // error code is set on that object.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return result;
        }
    }

}
