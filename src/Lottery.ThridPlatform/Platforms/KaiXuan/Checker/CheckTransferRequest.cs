/*
 * Validates a transfer request. The model must be a TransferRequest with non-blank Agent,
 * Timestamp, S, Account, Money and Orderid, and Money must also parse as a decimal. Checks run in
 * order and stop at the first failure, so a bad amount is reported before a missing Orderid.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.KaiXuan.Dto;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Checker
{
    /// <summary>
    /// 检查转账请求
    /// </summary>
    internal class CheckTransferRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        /// <summary>
        /// 检查方法
        /// </summary>
        /// <param name="model">请求对象</param>
        /// <returns>检查结果</returns>
        public Result Check(Lottery.Api.IModel model)
        {
            Result result = new Result();
            var m = model as TransferRequest;
            if (m == null)
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(m.Agent))
            {
                result.InnerMessage = "【代理编号】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(m.Timestamp))
            {
                result.InnerMessage = "【时间戳】 必须传参";
            }
            else if (m.S.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【操作子类型】 必须传参";
            }
            else if (m.Account.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【会员帐号】 必须传参";
            }
            else if (m.Money.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【金额】 必须传参";
            }
            else if (!decimal.TryParse(m.Money, out decimal amount))
            {
                // decimal.TryParse uses the current culture. "12.5" passes and "abc" fails here;
                // the sign is not checked, so "-5" is accepted.
                result.InnerMessage = "【订单金额】 必须是货币类型";
            }
            else if (m.Orderid.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【流水号】 必须传参";
            }
            else
            {
                
                // Reached only after every field, including the numeric Money check, has passed.
                result.SetCode(Lib.Response.Code.Success);
            }
            return result;
        }
    }
}
