/*
 * Validates a transfer-status query: the model must be a TransferStatusRequest whose Agent,
 * Timestamp, T, M and OrderID are non-whitespace, checked in that order.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.GamMa.Checker
{
    internal class CheckTransferStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of any other type both fail here with the first message.
            TransferStatusRequest request = model as TransferStatusRequest;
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

            // OrderID identifies the transfer being queried; no account field is checked because
            // this request type carries none.
            if (string.IsNullOrWhiteSpace(request.OrderID))
            {
                result.InnerMessage = "【订单编号】 必须传参";
                return result;
            }
            // Only a request that passes all five field checks reaches the success code.
            result.SetCode(Code.Success);
            return result;
        }
    }
}
