/*
 * Asks the IWC service for the outcome of one earlier transfer, identified by its serial number,
 * and turns the XML reply into a result object. Execute checks the serial number, builds the query
 * through Url, sends it through IWCWebClient, and maps the reply's errcode to Success, Fail or
 * FailServer.
 */
using Lottery.Api.Http;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.IWC.Api
{
    /// <summary>
    /// 检查转账结果
    /// </summary>
    internal class CheckTransfer<TResponse> : IWCPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : IWCResult<string>, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckTransfer(IWCSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        protected override string Url
        {
            get
            {
                // Only the serial number is URL-escaped. A null serial number becomes an empty
                // parameter.
                string url = $"{this.Setting.ApiUrl}/sportapi.asmx/CheckTransfer?" +
                    $"APIPassword={this.Setting.ApiPassword}" +
                    $"&SerialNumber={Uri.EscapeDataString(this.SerialNumber ?? "")}";
                return url;
            }
        }

        /// <summary>
        /// 玩家转账流水单号的转账结果
        /// </summary>
        public string SerialNumber { get; set; }

        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            // A blank serial number stops here, before any request is sent. SetCode is not called,
            // so the code stays whatever a new TResponse starts with.
            if (string.IsNullOrWhiteSpace(this.SerialNumber))
            {
                response.InnerMessage = "流水单号 必须传参";
                return response;
            }
            try
            {
                // If this call throws, the assignment never happens, and the catch below updates
                // the fresh response created above.
                response = IWCWebClient.GetRequestResult<TResponse, string>(this.Url);
                // XmlData is null when the service returned an empty body. The client has already
                // set InnerMessage in that case.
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
                // The inner exception's message is used when there is one, because it holds the
                // underlying cause.
                response.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return response;
        }
    }
}
