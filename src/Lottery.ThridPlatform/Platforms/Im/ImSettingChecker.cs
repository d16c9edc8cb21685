/*
 * Validates an ImSetting before a platform is built. It checks in order for null, a wrong type,
 * Enable turned off, and a blank ApiUrl. The first failure sets InnerMessage, and only a setting
 * passing all four gets Success.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Im
{
    /// <summary>
    /// IM电竞配置信息检查器
    /// </summary>
    internal class ImSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();

            // Null is tested separately so it gets a message distinct from a wrong type.
            if (model == null)
            {
                result.InnerMessage = "IM电竞参数没有传参";
            }
            else if (!(model is ImSetting setting))
            {
                result.InnerMessage = "配置信息不可为空";
            }
            else if (!setting.Enable)
            {
                result.InnerMessage = "【IM电竞】 未开启";
            }
            else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
            }
            else
            {
                // MerchantCode is not checked, so a blank merchant code still passes.
                result.SetCode(Code.Success);
            }

            return result;
        }
    }
}
