/*
 * Validates a create-member request in the order memname, password, currency, token, timestamp.
 * The first missing field sets the message, and only a request with all five present gets Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Dto;

namespace Lottery.ThridPlatform.Platforms.CR.Checker
{
    internal class CreateMemberReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of another type both land here with the same message.
            if (!(model is CreateMemberReq req))
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(req.memname))
            {
                result.InnerMessage = "【玩家账号】 必须传参";
            }
            else if (req.password.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家密码】 必须传参";
            }
            else if (req.currency.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【币种】 必须传参";
            }
            else if (req.token.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【商户Token】 必须传参";
            }
            else if (req.timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参";
            }
            else
                result.SetCode(Code.Success);
            return result;
        }
    }
}
