/*
 * Validates a login request in order: the model must be a LoginRequest, then Account must be
 * non-blank, then Lang must be non-blank. The first failing check sets InnerMessage and stops the
 * chain. Only when all three pass is the code set to Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Checker
{
    internal class CheckLoginRequest : IModelChecker
    {
        public Result Check(IModel model)
        {

            Result result = new Result();
            // A model of any other type becomes null and lands in the first branch.
            var loginRequest = model as LoginRequest;
            if (loginRequest == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(loginRequest.Account))
            {
                result.InnerMessage = "【游戏账号】 必须传参";
            }
            else if (Lib.Extentions.StringExtensions.IsNullOrWhiteSpace(loginRequest.Lang))
            {
                result.InnerMessage = "【语言】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }


            return result;
        }
    }
}
