/*
 * Validates an order-status request. It fails on a null or wrong-typed model, then on a blank
 * MemberId, then on a blank OrderId, returning at the first failure; otherwise the result is
 * Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBo.Checker
{
    class CheckGetOrderStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            GetOrderStatusRequest _model = model as GetOrderStatusRequest;
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (string.IsNullOrWhiteSpace(_model.MemberId))
            {
                result.InnerMessage = "【会员账号】 必须传参"; return result;
            }
            // The extension call is safe on a null OrderId, since it forwards to
            // string.IsNullOrWhiteSpace.
            if (_model.OrderId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易单号】 必须传参"; return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
