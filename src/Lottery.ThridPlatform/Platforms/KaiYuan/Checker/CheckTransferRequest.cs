/*
 * Validates a TransferRequest before a transfer is sent. Fields are tested in a fixed order, and
 * the first failure returns with only InnerMessage set; a success code is set only after all
 * checks pass. Beyond being present, Money must also parse as a decimal.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Checker
{
    internal class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            // Null and wrong-type models both fall into the first branch.
            var request = model as TransferRequest;

            if (request == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            else if (string.IsNullOrWhiteSpace(request.Agent))
            {
                result.InnerMessage = "【代理编号】 必须传参";
                return result;
            }
            else if (string.IsNullOrWhiteSpace(request.Timestamp))
            {
                result.InnerMessage = "【时间戳】 必须传参";
                return result;
            }
            else if (request.S.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【操作子类型】 必须传参";
                return result;
            }
            else if (request.Account.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【会员帐号】 必须传参";
                return result;
            }
            else if (request.Money.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【金额】 必须传参";
                return result;
            }
            else if (!decimal.TryParse(request.Money, out var amount))
            {
                result.InnerMessage = "【订单金额】 必须是货币类型";
                return result;
            }
            else if (request.Orderid.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【流水号】 必须传参";
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
