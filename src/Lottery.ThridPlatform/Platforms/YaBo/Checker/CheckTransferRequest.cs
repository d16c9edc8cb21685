/*
 * Validates a transfer request. It requires a model of the right type, a non-blank MemberId and a
 * non-blank OrderId, and returns at the first failure; Money and MemberPwd are not checked here.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBo.Checker
{
    class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            TransferRequest _model = model as TransferRequest;
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (_model.MemberId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【会员账号】 必须传参"; return result;
            }
            if (_model.OrderId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易单号】 必须传参"; return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
