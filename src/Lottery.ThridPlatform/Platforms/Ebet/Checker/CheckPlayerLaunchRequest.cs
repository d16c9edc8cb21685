/*
 * Validates a launch request. The first failing check sets InnerMessage, which turns the Success
 * code of the new Result into Fail.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;

namespace Lottery.ThridPlatform.Platforms.Ebet.Checker
{
    /// <summary>
    /// 检查配置
    /// </summary>
    internal class CheckPlayerLaunchRequest : IModelChecker
    {
        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="model">参数</param>
        /// <returns><see cref="Result"/></returns>
        public Result Check(IModel model)
        {
            Result result = new Result();
            // This is null both for a null model and for a model of another type.
            PlayerLaunchRequest unit = model as PlayerLaunchRequest;
            if (unit == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            else
            {
                // channelId and timestamp are numbers here, so zero or a negative value counts as
                // missing. A timestamp left at its default of 0 fails.
                if (unit.username.IsNullOrWhiteSpace())
                    result.InnerMessage = "【用户登入名】 必须传参";
                else if (unit.channelId <= 0)
                    result.InnerMessage = "【渠道 ID】 必须传参";
                else if (unit.timestamp <= 0)
                    result.InnerMessage = "【当前时间】 必须传参";
                else
                    result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
