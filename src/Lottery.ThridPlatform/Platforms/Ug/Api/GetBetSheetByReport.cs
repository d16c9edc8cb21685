/*
 * Fetches a member's bets from the UG platform by payout date and status. Execute requires a
 * non-blank account and a status from 0 to 4. It then cuts ReportDate down to its date part and
 * sends Url, built from the base address, password, account, status and date, through
 * UgWebClient.GetRequestResult. Errors raised while trimming or requesting are caught and turned
 * into FailServer.
 */
using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 根据派彩时间查询玩家注单
    /// </summary>
    /// <typeparam name="TResponse">UG返回类型</typeparam>
    internal class GetBetSheetByReport<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BetSheetByReport>, new()
    {

        /// <summary>
        /// 根据派彩时间查询玩家注单
        /// </summary>
        /// <param name="setting"></param>
        public GetBetSheetByReport(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // ReportDate is read here after Execute has trimmed it, so the query carries
                // midnight of the chosen day in the current culture's default format.
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBetSheetByReport?" + string.Format("APIPassword={0}&MemberAccount={1}&Status={2}&ReportDate={3}"
                    , Setting.ApiPwd, MemberAccount,Status,ReportDate);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 注单状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 派彩日期
        /// </summary>
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// execute
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            var response = new TResponse();

            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                response.InnerMessage = "会员帐号 必须传参";
                return response;
            }


            if (!new[] { 0, 1, 2, 3, 4 }.Any(t => t == Status))
            {
                response.InnerMessage = "注单状态 传参错误";
                return response;
            }

            try
            {
                // The round trip through a yyyy-MM-dd string drops the time: 15:42 on a day
                // becomes 00:00 that day. The property itself is overwritten, so the caller sees
                // the trimmed value afterwards.
                ReportDate = Convert.ToDateTime(ReportDate.ToString("yyyy-MM-dd"));
                response = UgWebClient.GetRequestResult<TResponse, Dto.BetSheetByReport>(Url);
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
