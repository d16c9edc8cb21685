/*
 * Validates a balance query before it is used: the model must be a GetBalaceRequest with a
 * non-blank account, password and player IP. The checks run in a fixed order and stop at the first
 * failure, whose message is stored in InnerMessage. Only a model that passes every check gets the
 * Success code.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;

namespace Lottery.ThridPlatform.Platforms.Ob.Checker
{
    /// <summary>
    /// 检查获取余额请求参数
    /// </summary>
    class CheckGetBalanceRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        /// <summary>
        /// 检查OB获取余额请求参数
        /// </summary>
        /// <param name="model">明码信息</param>
        /// <returns>检查结果</returns>
        public Result Check(IModel model)
        {
            var result = new Result();
            // A model of any other type casts to null here, so it is reported the same way as a
            // missing model.
            GetBalaceRequest data = model as GetBalaceRequest;
            if (data == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(data.LoginName))
            {
                result.InnerMessage = "【游戏账号】 必须传参";
            }
            else if (data.Password.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【游戏密码】 必须传参";
            }
            else if (data.LoginIp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家 IP】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
