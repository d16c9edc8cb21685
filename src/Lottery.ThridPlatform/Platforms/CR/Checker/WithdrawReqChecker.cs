/*
 * Validates a withdraw request in the order token, memname, amount, payno, timestamp. The first
 * missing field sets the message, and only a request with all five present gets Success.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Dto;

namespace Lottery.ThridPlatform.Platforms.CR.Checker
{
    internal class WithdrawReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            if (!(model is WithdrawReq req))
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(req.token))
            {
                result.InnerMessage = "【商户Token】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.memname))
            {
                result.InnerMessage = "【会员名】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.amount))
            {
                result.InnerMessage = "【转账金额】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.payno))
            {
                result.InnerMessage = "【商户订单号】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.timestamp))
            {
                result.InnerMessage = "【时间戳】 必须传参";
            }
            else
                result.SetCode(Code.Success);
            return result;
        }
    }
}
