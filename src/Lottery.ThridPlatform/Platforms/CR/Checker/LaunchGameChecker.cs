/*
 * Validates a launch-game request. The checks run in the order token, memname, password, currency,
 * machine, langx, remoteip, timestamp. The first missing field sets the message, and Success is
 * set only when all eight are present.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Dto;

namespace Lottery.ThridPlatform.Platforms.CR.Checker
{
    internal class LaunchGameChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of another type share this message.
            if (!(model is LaunchGameReq req))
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
            else if (string.IsNullOrWhiteSpace(req.password))
            {
                result.InnerMessage = "【会员密码】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.currency))
            {
                result.InnerMessage = "【币种】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.machine))
            {
                result.InnerMessage = "【设备类型】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.langx))
            {
                result.InnerMessage = "【语种】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.remoteip))
            {
                result.InnerMessage = "【会员IP】 必须传参";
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
