/*
 * Fetches a member's bet records for a short time window from the IWC service. Execute validates
 * the status code and the window before anything is sent. Url then puts account, bet id, status
 * and both bounds into one query string, and the reply is parsed into a BetSheet. On that reply,
 * errcode "000000" means Success, another errcode means Fail, and an exception means FailServer.
 * The account itself is not checked here.
 */
using Lottery.Api.Http;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.IWC.Api
{
    /// <summary>
    /// 查询注单资料
    /// </summary>
    internal class GetBetSheet<TResponse> : IWCPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : IWCResult<Dto.BetSheet>, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GetBetSheet(IWCSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        protected override string Url
        {
            get
            {
                // Both dates are formatted as "yyyy-MM-dd HH:mm:ss". BetID is sent even when it is
                // 0, and only the account is escaped.
                var url = $"{this.Setting.ApiUrl}/sportapi.asmx/GetBetSheet?" +
                    $"APIPassword={this.Setting.ApiPassword}&" +
                    $"MemberAccount={Uri.EscapeDataString(this.MemberAccount ?? "")}&" +
                    $"BetID={this.BetID}&" +
                    $"Status={this.Status}&" +
                    $"FromDate={this.FromDate.ToString("yyyy-MM-dd HH:mm:ss")}&" +
                    $"ToDate={this.ToDate.ToString("yyyy-MM-dd HH:mm:ss")}";
                return url;
            }
        }

        /// <summary>
        /// 游戏平台会员帐号
        /// </summary>
        public string MemberAccount { get; set; }
        /// <summary>
        /// 注单ID
        /// </summary>
        public long BetID { get; set; }

        /// <summary>
        /// 注单状态(0：未结算 1：已结算 2：全部 3：重新结算。)
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 注单起始时间
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// 注单结束时间
        /// </summary>
        public DateTime ToDate { get; set; }

        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            // Only status values 0 to 3 are accepted. For example, a status of 4 returns this
            // message without a request.
            if (this.Status != 0 && this.Status != 1 && this.Status != 2 && this.Status != 3)
            {
                response.InnerMessage = "注单状态 传参错误";
                return response;
            }
            // ToDate must be strictly later than FromDate. Equal times are rejected as well.
            if (!(DateTime.Compare(this.ToDate, this.FromDate) > 0))
            {
                response.InnerMessage = "结束时间 必须大于 起始时间";
                return response;
            }
            var difDate = this.ToDate - this.FromDate;
            // TotalMinutes includes the fraction of a minute. For example, 10:00:00 to 10:30:00
            // gives exactly 30 and passes, while 10:00:00 to 10:30:01 gives about 30.02 and is
            // rejected.
            if (difDate.TotalMinutes > 30)
            {
                response.InnerMessage = "结束时间 不能大于 起始时间30分钟以上";
                return response;
            }
            try
            {
                // Validation has passed, so the request is built from the current property values.
                response = IWCWebClient.GetRequestResult<TResponse, Dto.BetSheet>(this.Url);
                if (response.XmlData != null)
                {
                    if (response.XmlData.ErrCode == "000000")
                    {
                        response.SetCode(Code.Success);
                    }
                    else
                    {
                        response.SetCode(Code.Fail);
                        response.InnerMessage = $"错误码={response.XmlData.ErrCode}，错误信息={response.XmlData.ErrText}";
                    }
                }
            }
            catch (Exception ex)
            {
                response.SetCode(Code.FailServer);
                // The inner exception's message is preferred when one exists.
                response.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return response;
        }
    }
}
