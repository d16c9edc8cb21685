/*
 * Fetches a member's bets from the UG platform, filtered by bet status, over a short time window.
 * Execute checks, in order, for a non-blank account, a status from 0 to 4, an end after the start
 * and a span under 30 minutes. The first failing check returns with only InnerMessage set. When
 * all checks pass, Url is built from the base address, password, account, status and both times
 * and sent through UgWebClient.GetRequestResult, and exceptions become FailServer.
 */
using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 按注单状态查询玩家注单
    /// </summary>
    /// <typeparam name="TResponse">Ug实际返回值类型</typeparam>
    internal class GetBetSheet<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BetSheet>, new()
    {
        /// <summary>
        /// 按注单状态查询玩家注单
        /// </summary>
        /// <param name="setting"></param>
        public GetBetSheet(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // Status is written as its integer, and the two times in the current culture's
                // default format.
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBetSheet?" + string.Format("APIPassword={0}&MemberAccount={1}&Status={2}&FromDate={3}&ToDate={4}",
                    Setting.ApiPwd, MemberAccount,Status,FromDate,ToDate);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 注单 ID; 已设置注单 ID，满足注单 ID 条件的注单，强制返回会员帐号、交易日期、投注详细资料；若未设置注单 ID，仅返回会员帐号、交易日期
        /// </summary>
        public long BetId
        {
            get;set;
        }

        /// <summary>
        /// 注单状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 起始交易时间
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// 结束交易时间
        /// </summary>
        public DateTime ToDate { get; set; }

        public override TResponse Execute()
        {
            var response = new TResponse();

            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                response.InnerMessage = "会员帐号 必须传参";
                return response;
            }

            // The allowed statuses 0 to 4 are the same codes that BettingManager lists.
            if (!new[] { 0, 1, 2, 3, 4 }.Any(t => t == Status))
            {
                response.InnerMessage = "注单状态 传参错误";
                return response;
            }

            // Equal times are rejected as well, since CompareTo returns 0 for them.
            if (ToDate.CompareTo(FromDate) <= 0)
            {
                response.InnerMessage = "结束时间 必须大于 起始时间";
                return response;
            }

            // The limit is strict: 10:00 to 10:29:59 passes, but 10:00 to 10:30 gives TotalMinutes
            // 30 and is rejected.
            if ((ToDate - FromDate).TotalMinutes >= 30)
            {
                response.InnerMessage = "结束时间 不能大于 起始时间30分钟以上";
                return response;
            }

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.BetSheet>(Url);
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
