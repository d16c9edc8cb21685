/*
 * Validates a GetBalanceRequest before any network call. Fields are tested in a fixed order, and
 * the first failure returns with only InnerMessage set; a success code is set only when every
 * check passes.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Checker
{
    internal class CheckBalanceRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            // A null model and a model of another type both become null here and get the same
            // first message.
            var request = model as GetBalanceRequest;

            if (request == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            else if (string.IsNullOrWhiteSpace(request.Agent))
            {
                // Reached when Agent is null, empty or whitespace only, such as "  ".
                result.InnerMessage = "【代理编号】 必须传参";
                return result;
            }
            else if (request.Timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参";
                return result;
            }
            else if (request.S.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【操作子类型】 必须传参";
                return result;
            }
            else if (request.Account.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【会员帐号】 必须传参";
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
