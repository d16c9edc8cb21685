/*
 * Validates a WithdrawRequest in a fixed order: app key, player account name, then flow number.
 * The result carries the message of the first missing field, or its code is set to Success when
 * all three are present.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Checker
{
    class CheckWithdrawRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // A null model, or a model of another type, falls into the first branch.
            var request = model as WithdrawRequest;

            if (request == null)
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(request.AppKey))
            {
                result.InnerMessage = "【接口请求授权的唯一key】 必须传参";
            }
            else if (request.AccountName.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家用户名】 必须传参";
            }
            else if (request.FlowNumber.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【流水号】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }

            return result;
        }
    }
}
