/*
 * Creates an account under an agent through the UG RegisterByAgent endpoint. Unlike Register, the
 * currency is supplied per call. Execute validates the account, nickname and currency, then
 * confirms the currency against CurrencyManager.CurrencyList before building Url and sending the
 * request. Any validation failure returns a result with only InnerMessage set, and any request
 * exception returns a FailServer result.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 申请托管层帐号API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class RegisterByAgent<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {
        public RegisterByAgent(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // AgentId is written as a number, and the three string inputs are escaped. The
                // password is placed first as in the other calls.
                string url = Setting.UgUrl + "/ThirdApi.asmx/RegisterByAgent?" + string.Format(
                    "APIPassword={0}&AgentID={1}&MemberAccount={2}&NickName={3}&Currency={4}", Setting.ApiPwd, AgentId, Uri.EscapeDataString(MemberAccount), Uri.EscapeDataString(NickName),
                    Uri.EscapeDataString(Currency));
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
        /// 货币
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 代理帐号编号
        /// </summary>
        public long AgentId { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // The order is account-blank, account-length over 20, nickname-blank, then
            // currency-blank. Only the first failing check is reported.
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
            else if (string.IsNullOrWhiteSpace(Currency))
            {
                result.InnerMessage = "会员货币 必须传参";
            }
            else
            {
                // SingleOrDefault requires exactly one list entry whose Code equals Currency,
                // case-sensitively. A code that is not in the list produces the "无效" message and
                // no request is sent.
                var currency = CurrencyManager.CurrencyList.SingleOrDefault(t => t.Code == Currency);
                if (currency == null)
                {
                    result.InnerMessage = "会员货币：" + Currency + " 无效";
                }
                else
                {
                    try
                    {
                        result = UgWebClient.GetRequestResult<TResponse, string>(Url);
                    }
                    catch (Exception ex)
                    {
                        // This catch wraps only the request. The currency lookup above runs
                        // outside it.
                        result.SetCode(Code.FailServer);
                        result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    }
                }
            }
            return result;
        }
    }
}
