/*
 * Logs a member in through the UG Login1 endpoint, which takes the same settings-driven parameters
 * as Login plus a per-call OddStyle. Execute first requires a LoginIp. It then looks OddStyle up
 * in OddsStyleManager.OddsStyleList and sends the request only if a matching entry exists. Every
 * failure comes back inside the returned result.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 会员登录1API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class Login1<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {
        public Login1(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // OddStyle is appended without escaping. It is only sent after it has matched a
                // known style code in Execute.
                string url = Setting.UgUrl + "/ThirdApi.asmx/Login1?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&GameID={2}&WebType={3}&LoginIP={4}&Language={5}&PageStyle={6}&OddStyle={7}", Setting.ApiPwd,
                    Uri.EscapeDataString(MemberAccount), Setting.GameID, Setting.WebType, Uri.EscapeDataString(LoginIp), Setting.Language, Setting.PageStyle, OddStyle);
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
        /// 赔率类型：1、H - Hongkong 2、M - Malay 3、E - Europe4、I - Indo
        /// </summary>
        public string OddStyle { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // MemberAccount is not checked before the request in this method. The IP is the first
            // and only input that is checked for being blank.
            if (string.IsNullOrWhiteSpace(LoginIp))
            {
                result.InnerMessage = "会员登录IP 必须传参";
            }
            else
            {
                // SingleOrDefault needs an exact, case-sensitive match on Code. For example, "H"
                // passes only if the list holds an entry whose code is "H", and "h" would not
                // match it.
                var oddsStyle = OddsStyleManager.OddsStyleList.SingleOrDefault(t => t.Code == OddStyle);
                if (oddsStyle == null)
                {
                    result.InnerMessage = "赔率样式：" + OddStyle + " 无效";
                }
                else
                {
                    try
                    {
                        result = UgWebClient.GetRequestResult<TResponse, string>(Url);
                    }
                    catch (Exception ex)
                    {
                        // The catch covers only the request. The odds-style lookup above runs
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
