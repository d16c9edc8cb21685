/*
 * Reads one member's balance from the IWC service and returns the parsed account and balance
 * inside the XML reply. Execute requires a member account, requests the URL built by Url through
 * IWCWebClient, and then sets the code. The reply's errcode "000000" gives Success, any other
 * errcode gives Fail with code and text, and an exception gives FailServer.
 */
using Lottery.Api.Http;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.IWC.Api
{
    /// <summary>
    /// 取得会员额度余额
    /// </summary>
    internal class GetBalance<TResponse> : IWCPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : IWCResult<Dto.BalanceResult>, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GetBalance(IWCSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        protected override string Url
        {
            get
            {
                // The member account is escaped and a null account is sent as empty. The API URL
                // and password are inserted as they stand in the settings.
                string url = $"{this.Setting.ApiUrl}/sportapi.asmx/GetBalance?" +
                    $"APIPassword={this.Setting.ApiPassword}&" +
                    $"MemberAccount={Uri.EscapeDataString(this.MemberAccount ?? "")}";
                return url;
            }
        }

        /// <summary>
        /// 游戏平台会员帐号
        /// </summary>
        public string MemberAccount { get; set; }

        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            // A null, empty or whitespace account returns at once, with a message and no code set.
            if (string.IsNullOrWhiteSpace(this.MemberAccount))
            {
                response.InnerMessage = "会员帐号 必须传参";
                return response;
            }
            try
            {
                // The reply body is parsed as a response whose result element holds account and
                // balance.
                response = IWCWebClient.GetRequestResult<TResponse, Dto.BalanceResult>(this.Url);
                // A null XmlData means an empty reply. The code is left unset here, and the
                // message comes from the client.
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
                // Transport and parsing failures both end here as FailServer.
                response.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return response;
        }
    }
}
