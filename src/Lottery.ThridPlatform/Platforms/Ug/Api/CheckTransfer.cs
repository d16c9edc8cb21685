/*
 * Queries the UG platform for the state of one transfer by its serial number. Execute first checks
 * that MemberAccount and SerialNumber are non-blank. It then reads Url, which joins the configured
 * base address, the API password and the serial number into a GET query, and hands it to
 * UgWebClient.GetRequestResult. Any exception is turned into a FailServer result.
 */
using Lottery.ThridPlatform.Platforms.Ug.Configs;
using System;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 检查转账查询
    /// </summary>
    internal class CheckTransfer<TResponse> : UgPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : UgResult<string>, new()
    {

        /// <summary>
        /// 检查转账查询
        /// </summary>
        /// <param name="setting"></param>
        public CheckTransfer(UgSettings setting) : base(setting)
        {

        }
        /// <summary>
        /// request参数
        /// </summary>
        protected override string Url
        {
            get
            {
                // Only the password and the serial number go into the query; with serial number
                // ABC the tail reads CheckTransfer?APIPassword=<pwd>&SerialNumber=ABC.
                var url = Setting.UgUrl + "/ThirdApi.asmx/CheckTransfer?" + string.Format("APIPassword={0}&SerialNumber={1}", Setting.ApiPwd,SerialNumber);
                return url;
            }
        }

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        /// <summary>
        /// 转账单号 必须传值
        /// </summary>
        public string SerialNumber { get; set; }


        public override TResponse Execute()
        {
            var response = new TResponse();

            // A validation failure returns the fresh response with only InnerMessage set. No
            // request is sent and SetCode is not called.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                response.InnerMessage = "会员帐号 必须传参";
                return response;
            }

            if (string.IsNullOrWhiteSpace(SerialNumber))
            {
                response.InnerMessage = "流水单号 必须传参";
                return response;

            }

            try
            {
                response = UgWebClient.GetRequestResult<TResponse, string>(Url);
            }
            catch (Exception ex)
            {
                // If the call throws, response is still the object made at the start, so the code
                // and message land on it; the inner exception's message is preferred when there is
                // one.
                response.SetCode(Lib.Response.Code.FailServer);
                response.InnerMessage = (ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
            return response;
        }
    }
}
