/*
 * Calls the IWC sports API's Transfer endpoint to move an amount for one member. It validates the
 * inputs, signs the request with a six-character key, and maps the XML reply's error code onto the
 * shared result code. Execute checks the fields and computes Key before it reads Url, because the
 * Url getter embeds Key and the key must exist first.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.IWC;
using Lottery.ThridPlatform.Platforms.IWC.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.IWC.Api
{
    /// <summary>
    /// 额度转换
    /// </summary>
    internal class Transfer<TResponse> : IWCPlatformApiBase<Lottery.Api.IModel, TResponse>
        where TResponse : IWCResult<TransferResult>, new()
    {
        /// <summary>
        /// 额度转换 的实例化
        /// </summary>
        /// <param name="setting">配置信息</param>
        public Transfer(IWCSetting setting)
            : base(setting)
        { }

        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url
        {
            get
            {
                // Amount is written with four decimals by "#0.0000", so 12.5 becomes "12.5000" and
                // 0.3 becomes "0.3000". The key computation uses the same format, so the signed
                // amount and the sent amount are the same text.
                string url = Setting.ApiUrl + "/sportapi.asmx/Transfer?" +
                                   string.Format("APIPassword={0}&MemberAccount={1}&SerialNumber={2}&Amount={3}&TransferType={4}&Key={5}",
                                                 Setting.ApiPassword,
                                                 MemberAccount,
                                                 SerialNumber,
                                                 Amount.ToString("#0.0000"),
                                                 TransferType,
                                                 Key);

                return url;
            }
        }
        /// <summary>
        /// 会员账号
        /// </summary>
        public string MemberAccount { get; set; }
        /// <summary>
        /// 流水单号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 转账金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 转账类型
        /// </summary>
        public int TransferType { get; set; } = 0;
        /// <summary>
        /// Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 用MD5加密产生Key之后，再截取最后6位。
        /// </summary>
        public override TResponse Execute()
        {

            TResponse result = new TResponse();

            // Checks run in order and the first failure only sets InnerMessage. No request is
            // sent, and the code is left as a new TResponse has it.
            if (MemberAccount.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (SerialNumber.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "流水单号 必须传参";
            }
            else if (Amount <= 0)
            {
                result.InnerMessage = "转账金额 必须大于0";
            }
            else if (TransferType != 0 && TransferType != 1)
            {
                // Only 0 and 1 are accepted as TransferType, and the default is 0.
                result.InnerMessage = "转账类型 传参错误";
            }
            else
            {
                try
                {
                    // The signature is the MD5 of ApiPassword, MemberAccount and the four-decimal
                    // amount joined with no separator. Only its last six characters are kept as
                    // Key.
                    string key = (Setting.ApiPassword + MemberAccount + Amount.ToString("#0.0000")).ToMd5();
                    Key = key.Substring(key.Length - 6);


                    // Reading Url here picks up the Key just assigned. The object returned by the
                    // web client replaces the locally created result.
                    result = IWCWebClient.GetRequestResult<TResponse, TransferResult>(Url);

                    // When the reply has no XmlData, the code stays as the web client left it.
                    if (result.XmlData != null)
                    {
                        if (result.XmlData.ErrCode == "000000")
                        {
                            result.SetCode(Lottery.Lib.Response.Code.Success);
                        }
                        else
                        {
                            result.SetCode(Lottery.Lib.Response.Code.Fail);
                            result.InnerMessage = "错误码=" + result.XmlData.ErrCode + "，错误信息=" + result.XmlData.ErrText;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception becomes FailServer, carrying the inner exception's message
                    // when there is one and otherwise the outer message.
                    result.SetCode(Lottery.Lib.Response.Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }

            return result;

        }


    }
}
