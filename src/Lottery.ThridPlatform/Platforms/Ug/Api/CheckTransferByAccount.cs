/*
 * Fetches one member's transfer records from the UG platform for a time window. Execute rejects a
 * window whose end is not after its start, or which spans more than one day. Otherwise it requests
 * Url, built from the base address, API password, member account and both bounds, through
 * UgWebClient.GetRequestResult. Exceptions become a FailServer result carrying the exception text.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 根据会员帐号查询其转账交易记录
    /// 注：只能查询最近 30 天的交易记录，每次查询日期时间区间起始时间与结束时间不能超过1 天
    /// </summary>
    /// <typeparam name="TResponse">ug返回类型</typeparam>
    internal class CheckTransferByAccount<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.TransferByAccount>, new()
    {

        /// <summary>
        /// 根据会员帐号查询其转账交易记录
        /// </summary>
        /// <param name="setting"></param>
        public CheckTransferByAccount(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // The DateTime bounds are written in the current culture's default pattern,
                // because string.Format is given no format string for them.
                var url = Setting.UgUrl + "/ThirdApi.asmx/CheckTransferByAccount?" + string.Format("APIPassword={0}&MemberAccount={1}&FromDate={2}&ToDate={3}", Setting.ApiPwd,MemberAccount,StartDate, EndDate);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 起始查询日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束查询日期
        /// </summary>
        public DateTime EndDate { get; set; }

        public override TResponse Execute()
        {
            var response = new TResponse();

            if (EndDate.CompareTo(StartDate) <= 0)
            {
                response.InnerMessage = "结束时间 必须大于 起始时间";
                return response;
            }

            // Exactly one day is allowed: 00:00 to 00:00 of the next day gives TotalDays 1.0 and
            // passes, while one more second gives just over 1 and is rejected.
            if ((EndDate - StartDate).TotalDays > 1)
            {
                response.InnerMessage = "结束时间 不能大于 起始时间1天以上";
                return response;
            }

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.TransferByAccount>(Url);
            }
            catch (Exception ex)
            {
                response.SetCode(Lib.Response.Code.FailServer);
                response.InnerMessage = (ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
            return response;
        }
    }
}
