/*
 * Logs a member in through the UG Login endpoint. The reply is a string result. The caller
 * supplies only MemberAccount and LoginIp; the game, site type, language and page style all come
 * from the shared UgSettings. Execute validates the two caller values, then reads Url and sends
 * the request, returning validation and request failures inside the result.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 会员登录API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class Login<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {
        public Login(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // GameID, WebType, Language and PageStyle are read from Setting on every call. Of
                // the caller's values, the account and the IP are escaped.
                string url = Setting.UgUrl + "/ThirdApi.asmx/Login?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&GameID={2}&WebType={3}&LoginIP={4}&Language={5}&PageStyle={6}", Setting.ApiPwd,
                    Uri.EscapeDataString(MemberAccount), Setting.GameID, Setting.WebType, Uri.EscapeDataString(LoginIp), Setting.Language, Setting.PageStyle);
                return url;
            }
        }

        /// <summary>
        /// 会员账号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 会员登录IP
        /// </summary>
        public string LoginIp { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // The account is checked before the IP, so a request missing both reports only the
            // account message.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(LoginIp))
            {
                result.InnerMessage = "会员登录IP 必须传参";
            }
            else
            {
                try
                {
                    result = UgWebClient.GetRequestResult<TResponse, string>(Url);
                }
                catch (Exception ex)
                {
                    // The result keeps FailServer and the inner exception's message when there is
                    // one, otherwise the outer message.
                    result.SetCode(Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
