/*
 * Validates a login request. The model must be a LoginRequest with non-blank Sn and LoginId,
 * checked in that order. LoginId is tested through the library extension method rather than
 * string.IsNullOrWhiteSpace. Any failure returns the message with no code set.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Bg.Dto;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// 检测登录请求
    /// </summary>
    class CheckLoginRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // Null input and a non-LoginRequest model fall into the same branch below.
            LoginRequest data = model as LoginRequest;
            if (data == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.Sn))
            {
                result.InnerMessage = "【厅代码】 必须传参";
                return result;
            }

            if(data.LoginId.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【用户登录ID】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
