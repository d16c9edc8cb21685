/*
 * Validates an order-query request. The model must be a BettingRequest, then Sn and AgentLoginId
 * must be non-blank, checked in that order. The first failure's message is returned without a
 * code; only a request passing all three checks gets Success.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// 检测拉单请求
    /// </summary>
    class CheckBettingRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // The cast returns null for both a null model and a model of another type.
            Dto.BettingRequest data = model as Dto.BettingRequest;
            if (data == null)
            {
                result.InnerMessage = "拉单请求参数信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.Sn))
            {
                result.InnerMessage = "【厅代码】 必须传参";
                return result;
            }

            if (string.IsNullOrWhiteSpace(data.AgentLoginId))
            {
                result.InnerMessage = "【代理登录ID】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
