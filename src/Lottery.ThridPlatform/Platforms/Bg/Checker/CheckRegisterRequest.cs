/*
 * Validates a registration request. The model must be a RegisterRequest, then LoginId and
 * AgentLoginId must be non-blank. Sn is not checked here. The first failing check's message is
 * returned without a code.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// 检测注册请求
    /// </summary>
    class CheckRegisterRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // The cast yields null for a null model or one of another type.
            Dto.RegisterRequest data = model as Dto.RegisterRequest;
            if (data == null)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.LoginId))
            {
                result.InnerMessage = "【登录ID】 必须传参";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.AgentLoginId))
            {
                result.InnerMessage = "【代理商账号】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
