/*
 * Moves money for a member through the UG Transfer endpoint. Execute validates the account, serial
 * number, amount and direction. It then computes the verification Key from the API password, the
 * account and the amount, and only after that reads Url, which embeds Key, and sends the request.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Ug.Api
{
    /// <summary>
    /// 会员转帐API
    /// </summary>
    /// <typeparam name="TResponse">返回的响应类型,必须继承于UgResult结果集</typeparam>
    internal class Transfer<TResponse> : UgPlatformApiBase<IModel, TResponse>
        where TResponse : UgResult<Dto.Transfer>, new()
    {
        public Transfer(UgSettings setting)
            : base(setting)
        {

        }

        protected override string Url
        {
            get
            {
                // Amount goes in with decimal's default ToString under the current culture. The
                // escaped account and serial number come before it, and Key is added last.
                string url = Setting.UgUrl + "/ThirdApi.asmx/Transfer?" + string.Format(
                    "APIPassword={0}&MemberAccount={1}&SerialNumber={2}&Amount={3}&TransferType={4}&Key={5}", Setting.ApiPwd,
                    Uri.EscapeDataString(MemberAccount), Uri.EscapeDataString(SerialNumber), Amount, TransferType, Key);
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
        /// 转账类型：0：中心钱包转到额度转换钱包  1：额度转换钱包转到中心钱包
        /// </summary>
        public int TransferType { get; set; }

        /// <summary>
        /// 验证KEY
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 执行请求操作
        /// </summary>
        /// <returns>返回指定的Result结果集</returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();

            // Checks stop at the first failure. Amount must be strictly above zero, so 0 and
            // negative values are rejected, and TransferType must be exactly 0 or 1.
            if (string.IsNullOrWhiteSpace(MemberAccount))
            {
                result.InnerMessage = "会员帐号 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(SerialNumber))
            {
                result.InnerMessage = "流水单号 必须传参";
            }
            else if (Amount <= 0.0000M)
            {
                result.InnerMessage = "转账金额 必须大于0";
            }
            else if (!new int[] { 0, 1 }.Any(t => t == TransferType))
            {
                result.InnerMessage = "转账类型 传参错误";
            }
            else
            {
                try
                {
                    // The amount is formatted to four decimal places, so 100 becomes "100.0000"
                    // and 12.5 becomes "12.5000". The string hashed is the API password, then the
                    // account, then that amount string.
                    var keyString = Setting.ApiPwd + MemberAccount + Amount.ToString("#0.0000");
                    var key = keyString.ToMd5();
                    // Key keeps the last six characters of the hash. It must be assigned before
                    // Url is read on the next line, and it overwrites any Key the caller set.
                    Key = key.Substring(key.Length - 6);
                    result = UgWebClient.GetRequestResult<TResponse, Dto.Transfer>(Url);
                }
                catch (Exception ex)
                {
                    result.SetCode(Code.FailServer);
                    result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
            }
            return result;
        }
    }
}
