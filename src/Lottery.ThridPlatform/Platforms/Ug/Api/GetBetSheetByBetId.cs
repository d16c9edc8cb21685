/*
 * Looks up bets on the UG platform by a single bet number. Execute does no validation: it builds
 * Url from the base address, password and BetId, so an unset id is sent as 0. It then passes Url
 * to UgWebClient.GetRequestResult.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 按单号查询注单
    /// </summary>
    /// <typeparam name="TResponse">UG返回结果类型</typeparam>
    internal class GetBetSheetByBetId<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BetSheetByBetID>, new()
    {

        /// <summary>
        /// 按单号查询注单
        /// </summary>
        /// <param name="setting"></param>
        public GetBetSheetByBetId(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBetSheetByBetID?" + string.Format("APIPassword={0}&BetID={1}", Setting.ApiPwd,BetId);
                return url;
            }
        }

        /// <summary>
        /// 注单编号
        /// </summary>
        public long BetId { get; set; }

        public override TResponse Execute()
        {
            var response = new TResponse();
            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.BetSheetByBetID>(Url);
            }
            catch (Exception ex)
            {
                // A thrown exception is reported as FailServer on the response created at the
                // start, using the inner exception's message when there is one.
                response.SetCode(Lib.Response.Code.FailServer);
                response.InnerMessage = (ex.InnerException==null ? ex.Message : ex.InnerException.Message);
            }
            return response;
        }
    }
}
