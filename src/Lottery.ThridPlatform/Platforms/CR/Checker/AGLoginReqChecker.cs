/*
 * Validates an agent login request in a fixed order: the first missing field sets the message, and
 * Success is set only when username, password and timestamp are all present.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Dto;

namespace Lottery.ThridPlatform.Platforms.CR.Checker
{
    internal class AGLoginReqChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of another type both fail this match and get the same
            // message.
            if (!(model is AGLoginReq agLoginReq))
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(agLoginReq.username))
            {
                result.InnerMessage = "【商户号】 必须传参";
            }
            else if (agLoginReq.password.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【商户密码】 必须传参";
            }
            else if (agLoginReq.timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参";
            }
            else
                result.SetCode(Code.Success);
            return result;
        }
    }
}
