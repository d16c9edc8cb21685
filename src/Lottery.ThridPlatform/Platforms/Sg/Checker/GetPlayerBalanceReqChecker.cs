/*
 * Accepts a model only when it is a GetPlayerBalanceReq; the username is not checked for being
 * empty.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;

namespace Lottery.ThridPlatform.Platforms.Sg.Checker
{
    /// <summary>
    /// 获取玩家余额的请求检查
    /// </summary>
    internal class GetPlayerBalanceReqChecker : IModelChecker
    {

        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="model">对象</param>
        public Result Check(IModel model)
        {
            var result = new Result();

            // A null model also fails this pattern, so it returns with the message and without
            // Success.
            if (model is not GetPlayerBalanceReq getPlayerBalanceReqModel)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
