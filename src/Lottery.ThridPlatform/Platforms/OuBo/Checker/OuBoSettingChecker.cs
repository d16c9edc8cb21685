/*
 * Accepts a setting only when it is an OuBoSetting with Enable on. Each failure returns a result
 * carrying a message and no code set.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.OuBo.Checker
{
    /// <summary>
    /// 检查OuBo设置
    /// </summary>
    internal class OuBoSettingChecker : ISettingChecker
    {
        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="model">对象</param>
        public Result Check(ISettingModel model)
        {
            var result = new Result();

            // The type pattern fails for both null and settings of another type, so both get the
            // same message.
            if (model is not OuBoSetting ouBoSetting)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }

            if (!ouBoSetting.Enable)
            {
                result.InnerMessage = "【OuBo真人】 未开启";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
