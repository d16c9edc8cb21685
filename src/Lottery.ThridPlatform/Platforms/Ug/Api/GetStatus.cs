/*
 * Queries the UG GetStatus endpoint for one member's status. Execute requires a non-blank
 * MemberAccount, builds the query through Url and lets UgWebClient.GetRequestResult parse the
 * reply into the typed result. Request exceptions are captured in that result.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取会员状态
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class GetStatus<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<Status>, new()
    {
        public GetStatus(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // The member account is URL-escaped, so characters such as & or spaces cannot
                // break the query string.
                string url = Setting.UgUrl + "/ThirdApi.asmx/GetStatus?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}", Setting.ApiPwd, Uri.EscapeDataString(MemberAccount));
                return url;
            }
        }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // For a blank or null account, Execute returns without calling the service. The result
            // carries only the message, and its code is whatever new TResponse() set.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else
            {
                try
                {
                    result = UgWebClient.GetRequestResult<TResponse, Status>(Url);
                }
                catch (Exception ex)
                {
                    // Failures are reported as FailServer. The inner exception's message is used
                    // when there is one.
                    result.SetCode(Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
