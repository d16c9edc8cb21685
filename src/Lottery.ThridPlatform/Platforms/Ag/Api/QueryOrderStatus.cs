/*
 * Asks AG for the status of a transfer order identified by its bill number. Execute validates the
 * inherited Model and returns the checker result on failure. It then sends the agent code, bill
 * number, method code and account type to AgWebClient. Any exception is turned into a FailServer
 * result.
 */
using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag.Api
{
    // 参考：AG_API文档_7.0.docx，的“转账状态查询”
    internal class QueryOrderStatus<TRequest, TResponse> : AgPlatformApiBase<TRequest, TResponse>
        where TRequest : QueryOrderStatusRequest
        where TResponse : AgResult, new()
    {
        public QueryOrderStatus(AgSettings setting) : base(setting)
        {

        }

        /// <summary>
        /// Code placed in the method parameter of the query.
        /// </summary>
        protected string Method => "qos";

        protected override IModelChecker ModelChecker => new CheckQueryOrderStatusRequest();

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
                // Currency is fixed to CNY here rather than taken from the model, so every status
                // query is sent with cur=CNY.
                var requestString = $"cagent={Setting.Cagent}" +
                    $"/\\\\/billno={Model.BillNo}" +
                    $"/\\\\/method={Method}" +
                    $"/\\\\/actype={Model.AcType}" +
                    $"/\\\\/cur=CNY";
                result = AgWebClient.GetRequestResult(Setting, requestString) as TResponse;
            }
            catch (Exception ex)
            {
                // On exception the message comes from the inner exception when present, otherwise
                // from the exception itself.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return result;
        }
    }

}
