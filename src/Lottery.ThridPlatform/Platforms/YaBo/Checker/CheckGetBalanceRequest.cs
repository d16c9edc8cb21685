/*
 * Validates a balance request. A null model, a model of another type or a blank MemberId gives a
 * Fail result with a message; otherwise the result is Success.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBo.Checker
{
    class CheckGetBalanceRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            GetBalaceRequest _model = model as GetBalaceRequest;
            // The `as` cast yields null both for null and for other types, so one message covers
            // both cases.
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (string.IsNullOrWhiteSpace(_model.MemberId))
            {
                result.InnerMessage = "【会员账号】 必须传参"; return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
