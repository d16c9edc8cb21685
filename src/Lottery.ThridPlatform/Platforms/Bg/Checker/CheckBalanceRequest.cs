/*
 * Checks a balance request before it is posted. The model must be a GetBalanceRequest with a
 * non-blank LoginId; otherwise the returned Result carries a message and no Success code.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Bg.Dto;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// 检测获取余额的请求
    /// </summary>
    class CheckBalanceRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of another type both become null here and get the same
            // message.
            GetBalanceRequest data = model as GetBalanceRequest;
            if (data == null)
            {
                result.InnerMessage = "获取余额信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.LoginId))
            {
                result.InnerMessage = "【用户登录ID】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
