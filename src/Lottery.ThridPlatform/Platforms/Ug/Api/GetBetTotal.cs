/*
 * Asks the UG service's GetBetTotal endpoint for one member's bet total over a date range. The
 * caller sets MemberAccount, FromDate and ToDate and then calls Execute. Execute validates those
 * values, reads Url to build the query string and passes it to UgWebClient.GetRequestResult, which
 * returns the typed result. Validation failures and exceptions are reported inside the returned
 * result and are never thrown to the caller.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取会员未结算的投注总金额API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class GetBetTotal<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<BetTotal>, new()
    {
        public GetBetTotal(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // The dates go in through DateTime's default ToString under the current culture.
                // Only the member account is URL-escaped.
                string url = Setting.UgUrl + "/ThirdApi.asmx/GetBetTotal?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&FromDate={2}&ToDate={3}", Setting.ApiPwd, Uri.EscapeDataString(MemberAccount),
                    FromDate, ToDate);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            // The result is created up front so the validation branches and the catch block have
            // an instance to fill. A successful request replaces it.
            TResponse result = new TResponse();

            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (DateTime.Compare(ToDate, FromDate) <= 0)
            {
                result.InnerMessage = "结束时间 必须大于 起始时间";
            }
            else if ((ToDate - FromDate).Days > 7)
            {
                result.InnerMessage = "结束时间 不能大于 起始时间7天以上";
            }
            else
            {
                try
                {
                    result = UgWebClient.GetRequestResult<TResponse, BetTotal>(Url);
                }
                catch (Exception ex)
                {
                    result.SetCode(Code.FailServer);
                    // The inner exception's message is used when there is one, so a wrapped
                    // failure reports its underlying cause.
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
