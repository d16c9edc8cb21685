/*
 * Validates a TransferStatusRequest, which needs an agent, a timestamp, an operation type and an
 * order id. The checks run in that order, the first failure returns with only InnerMessage set,
 * and the success code is set only when all of them pass.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Checker
{
    internal class CheckTransferStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            // A null model and a model of another type both hit the first branch.
            var request = model as TransferStatusRequest;

            if (request == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            else if (string.IsNullOrWhiteSpace(request.Agent))
            {
                // Whitespace-only values fail here just as null or empty ones do.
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
