/*
 * Rejects a missing, wrong-typed or disabled Sg setting, stopping at the first failure with its
 * own message.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Sg.Checker
{

    /// <summary>
    /// 检查Sg设置
    /// </summary>
    internal class SgSettingChecker : ISettingChecker
    {

        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="model">对象</param>
        public Result Check(ISettingModel model)
        {
            var result = new Result();

            // Null is tested first so it gets its own message rather than the type-check one.
            if (model is null)
            {
                result.InnerMessage = "SG参数没有传参";
                return result;
            }

            if (model is not SgSetting sgSetting)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }

            // Enable false fails even when everything else is filled in; no URL or key is checked
            // here.
            if (!sgSetting.Enable)
            {
                result.InnerMessage = "【SG真人】 未开启";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
