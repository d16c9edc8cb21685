/*
 * Reads one member's balance from the UG platform. Execute refuses a null, empty or whitespace
 * MemberAccount. Otherwise it builds Url from the base address, API password and account and
 * passes it to UgWebClient.GetRequestResult, typed on BalanceDetail. Any exception is caught and
 * reported as FailServer.
 */
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 获取会员余额
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetBalance<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<Dto.BalanceDetail>, new()
    {
        /// <summary>
        /// 获取会员余额请求参数
        /// </summary>
        /// <param name="setting"></param>
        public GetBalance(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                var url = Setting.UgUrl + "/ThirdApi.asmx/GetBalance?" + string.Format("APIPassword={0}&MemberAccount={1}", Setting.ApiPwd, MemberAccount);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }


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

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, Dto.BalanceDetail>(Url);
            }
            catch (Exception ex)
            {
                // A throw leaves response as the instance created at the top, so SetCode and
                // InnerMessage are applied to it; the inner exception's message wins when one
                // exists.
                response.SetCode(Lib.Response.Code.FailServer);
                response.InnerMessage = (ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }

            return response;
        }
    }
}
