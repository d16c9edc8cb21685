/*
 * Validates a transfer model before the transfer call. It must be a TransferRequest whose Agent,
 * Timestamp, T, M, Class, TargetAccount, Coin and OrderID are non-whitespace, and whose Coin also
 * parses as a decimal. The checks stop at the first failure.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.GamMa.Checker
{
    internal class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            TransferRequest request = model as TransferRequest;
            if (request == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Agent))
            {
                result.InnerMessage = "【代理编号】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Timestamp))
            {
                result.InnerMessage = "【时间戳】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.T))
            {
                result.InnerMessage = "【主操作类】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.M))
            {
                result.InnerMessage = "【次操作类】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Class))
            {
                result.InnerMessage = "【帐变类型】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.TargetAccount))
            {
                result.InnerMessage = "【会员帐号】 必须传参";
                return result;
            }

            // Coin is tested twice, first for presence and then in the else branch for format, so
            // a blank value gets the required-field message rather than the format message.
            if (string.IsNullOrWhiteSpace(request.Coin))
            {
                result.InnerMessage = "【上分的金額】 必须传参";
                return result;
            }
            else
            {
                decimal coin = 0;
                // decimal.TryParse uses the current culture and the parsed value is thrown away,
                // so only the format matters; for example "100.5" passes and "100元" fails with the
                // currency-type message.
                if (!decimal.TryParse(request.Coin, out coin))
                {
                    result.InnerMessage = "【上分的金額】 必须是货币类型";
                    return result;
                }
            }
            // OrderID is checked after Coin, so an unparsable Coin hides a missing order number.
            if (string.IsNullOrWhiteSpace(request.OrderID))
            {
                result.InnerMessage = "【订单编号】 必须传参";
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
