/*
 * Sends the AG transfer-confirmation request. Execute validates the inherited Model and returns
 * the checker result unchanged on failure. It then builds a parameter string from Setting's agent
 * code, the method code and the transfer fields, and passes it with Setting to AgWebClient. An
 * exception becomes a FailServer result whose message comes from the inner exception when present.
 */
using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag.Api
{
    // 参考：AG_API文档_7.0.docx，的“转账确认”
    internal class TransferCreditConfirm<TRequest, TResponse> : AgPlatformApiBase<TRequest, TResponse>
        where TRequest : TransferCreditConfirmRequest
        where TResponse : AgResult, new()
    {
        public TransferCreditConfirm(AgSettings setting) : base(setting)
        {

        }

        /// <summary>
        /// Code placed in the method parameter; it differs from the pre-transfer code "tc".
        /// </summary>
        protected string Method => "tcc";

        protected override IModelChecker ModelChecker => new CheckTransferCreditConfirmRequest();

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
                // Carries the same transfer fields as the pre-transfer request plus flag, joined
                // by slash, two backslashes, slash.
                var requestString = $"cagent={Setting.Cagent}" +
                    $"/\\\\/loginname={Model.LoginName}" +
                    $"/\\\\/method={Method}" +
                    $"/\\\\/billno={Model.BillNo}" +
                    $"/\\\\/type={Model.Type}" +
                    $"/\\\\/credit={Model.Credit}" +
                    $"/\\\\/actype={Model.AcType}" +
                    $"/\\\\/fixcredit={Model.FixCredit}" +
                    $"/\\\\/gameCategory={Model.GameCategory}" +
                    $"/\\\\/flag={Model.Flag}" +
                    $"/\\\\/password={Model.Password}" +
                    $"/\\\\/cur={Model.Cur}";
                result = AgWebClient.GetRequestResult(Setting, requestString) as TResponse;
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // Falls back to the outer exception's own message when there is no inner
                // exception.
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return result;
        }
    }

}
