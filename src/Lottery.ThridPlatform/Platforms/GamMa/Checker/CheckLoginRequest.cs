/*
 * Validates a login model before the join call: it must be a LoginRequest with non-whitespace
 * Agent, Timestamp, T, M, Account and IP, checked in that order, and the first failure is
 * returned.
 */
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.GamMa.Checker
{
    internal class CheckLoginRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            LoginRequest request = model as LoginRequest;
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
            // Coin, OrderID and Enter are never checked here, so a login with a blank Coin still
            // passes.
            if (string.IsNullOrWhiteSpace(request.Account))
            {
                result.InnerMessage = "【会员帐号】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.IP))
            {
                result.InnerMessage = "【会员登入IP】 必须传参";
                return result;
            }
            // The success code is set only after every required field has passed; every earlier
            // return leaves the code unset and carries only InnerMessage.
            result.SetCode(Code.Success);
            return result;
        }
    }
}
