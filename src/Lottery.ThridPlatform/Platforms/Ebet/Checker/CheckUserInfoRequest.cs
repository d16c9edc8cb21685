/*
 * Checks a UserInfoRequest before it is sent: the model must be non-null and of that type, and
 * username, channelId and timestamp must not be blank.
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
    internal class CheckUserInfoRequest : IModelChecker
    {
        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="model">参数</param>
        /// <returns><see cref="Result"/></returns>
        public Result Check(IModel model)
        {
            Result result = new Result();
            // The as cast yields null both for a null model and for any other IModel type, so both
            // cases return the same message.
            UserInfoRequest unit = model as UserInfoRequest;
            if (unit == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            else
            {
                // The checks run in the order username, channelId, timestamp. The first blank
                // field's message is returned, and Success is set only when all three pass.
                if (string.IsNullOrWhiteSpace(unit.username))
                    result.InnerMessage = "【用户登入名】 必须传参";
                else if (unit.channelId.IsNullOrWhiteSpace())
                    result.InnerMessage = "【渠道 ID】 必须传参";
                else if (unit.timestamp.IsNullOrWhiteSpace())
                    result.InnerMessage = "【当前时间】 必须传参";
                else
                    result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
