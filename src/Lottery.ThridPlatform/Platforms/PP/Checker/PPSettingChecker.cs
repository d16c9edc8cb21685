/*
 * Validates a PP setting before the platform is built: a null model, a model that is not a
 * PPSetting, or a disabled setting each return a Result carrying a message but no Success code;
 * only an enabled PPSetting gets Success.
 */
using Lib = Lottery.Lib;

namespace Lottery.ThridPlatform.Platforms.PP.Checker
{
    internal class PPSettingChecker : Lottery.ThridPlatform.Checker.ISettingChecker
    {
        public Lib.Response.Result Check(ISettingModel model)
        {
            var result = new Lib.Response.Result();

            if (model == null)
            {
                result.InnerMessage = "PP参数没有传参";
                return result;
            }

            PPSetting setting = model as PPSetting;
            if (setting == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }

            if (!setting.Enable)
            {
                result.InnerMessage = "【PP电子】 未开启";
                return result;
            }

            result.SetCode(Lib.Response.Code.Success);
            return result;
        }
    }
}
