/*
 * Creates a member account through the UG Register endpoint. The currency always comes from the
 * shared settings. Execute checks the account and nickname for presence and length. Only when all
 * the checks pass does it read Url and call UgWebClient.GetRequestResult, and failures are
 * returned in the result.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 申请帐号API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class Register<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {
        public Register(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // The account and nickname are escaped. Setting.Currency is inserted as it stands.
                string url = Setting.UgUrl + "/ThirdApi.asmx/Register?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&NickName={2}&Currency={3}", Setting.ApiPwd, Uri.EscapeDataString(MemberAccount), Uri.EscapeDataString(NickName),
                    Setting.Currency);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号 
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 会员昵称 
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // The checks run account-blank, account-length, nickname-blank, then nickname-length,
            // and stop at the first failure. Length counts characters before escaping, so a
            // 20-character account passes even though its escaped form may be longer.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (MemberAccount.Length > 20)
            {
                result.InnerMessage = "会员帐号 长度不能大于20";
            }
            else if (string.IsNullOrWhiteSpace(NickName))
            {
                result.InnerMessage = "会员昵称 必须传参";
            }
            else if (NickName.Length > 32)
            {
                result.InnerMessage = "会员昵称 长度不能大于32";
            }
            else
            {
                try
                {
                    result = UgWebClient.GetRequestResult<TResponse, string>(Url);
                }
                catch (Exception ex)
                {
                    // A request exception turns the prepared result into a FailServer result
                    // carrying the most specific message available.
                    result.SetCode(Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
