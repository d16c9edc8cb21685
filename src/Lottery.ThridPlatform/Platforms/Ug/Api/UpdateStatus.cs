/*
 * Updates a member's closed and paused flags through the UG UpdateStatus endpoint. Execute
 * requires a non-blank MemberAccount, builds the query through Url and returns the typed string
 * result. Request exceptions are reported as FailServer.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 更新会员状态API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class UpdateStatus<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {
        public UpdateStatus(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // The two bools are written with bool's default ToString, so true becomes "True"
                // and false becomes "False". Both flags are always sent, so leaving one unset
                // sends False for it.
                string url = Setting.UgUrl + "/ThirdApi.asmx/UpdateStatus?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&Cloesd={2}&Paused={3}", Setting.ApiPwd, Uri.EscapeDataString(MemberAccount), Closed, Paused);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 封盘 当会号暂时封盘不接受投注时，此栏位设为 true。
        /// </summary>
        public bool Closed { get; set; }

        /// <summary>
        /// 锁定 当会号暂时锁定时，此栏位设为 true。
        /// </summary>
        public bool Paused { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // Only the account is validated. A blank or null account returns the message without
            // contacting the service.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else
            {
                try
                {
                    result = UgWebClient.GetRequestResult<TResponse, string>(Url);
                }
                catch (Exception ex)
                {
                    // The prepared result receives FailServer and the inner exception's message
                    // when one exists.
                    result.SetCode(Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
