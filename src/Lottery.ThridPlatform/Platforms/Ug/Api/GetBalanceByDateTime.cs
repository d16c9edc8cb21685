/*
 * Asks the UG platform for balance changes since a start time, returned as a list of BalanceDetail
 * items. Execute requires a non-blank MemberAccount before sending anything. It then builds Url
 * from the base address, API password and StartDateTime and sends it through
 * UgWebClient.GetRequestResult. Any exception becomes a FailServer result.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取余额变动会员余额(有断线过程的线路商使用)
    /// 再次查询需间隔 5 秒以上
    /// 注：相距现在五分钟的记录会被清掉
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetBalanceByDateTime<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BalanceByDateTime>, new()
    {
        /// <summary>
        /// 获取余额变动会员余额(有断线过程的线路商使用)
        /// </summary>
        /// <param name="setting"></param>
        public GetBalanceByDateTime(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // Only the password and the start time are placed in the query; the start time is
                // written in the current culture's default DateTime format.
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBalanceByDateTime?" + string.Format("APIPassword={0}&StartDateTime={1}", Setting.ApiPwd, StartDateTime);
                return url;
            }
        }
        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 要查询的起始时间
        /// </summary>
        public DateTime StartDateTime { get; set; }

        public override TResponse Execute()
        {
            var response = new TResponse();

            // A blank account returns at once with only InnerMessage set and no request made.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                response.InnerMessage = "会员帐号 必须传参";
                return response;
            }

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.BalanceByDateTime>(Url);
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
