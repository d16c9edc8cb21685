/*
 * Validates a ShaBaNewSetting before a platform is built. The checks run in order and the first
 * failure returns a Result with only a message. Success is set only when the setting is present,
 * of the right type, enabled, and has a nonblank vendor id, operator id, odds type, currency and
 * API address.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Checker
{
    internal class ShaBaNewSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result result = new Result();
            // Null is caught separately so it gets its own message before the type check.
            if (model == null)
            {
                result.InnerMessage = "新沙巴参数没有传参";
                return result;
            }

            ShaBaNewSetting setting = model as ShaBaNewSetting;
            if (setting == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }
            // A disabled setting fails here, so the ShaBaNewPlatform constructor throws and no
            // platform can be built while Enable is false.
            if (!setting.Enable)
            {
                result.InnerMessage = "【新沙巴接入】 未开启";
                return result;
            }

            if (string.IsNullOrWhiteSpace(setting.Vendor_id))
            {
                result.InnerMessage = "【厂商标识符】 必须传参";
                return result;
            }           
            
            if (string.IsNullOrWhiteSpace(setting.OperatorId))
            {
                result.InnerMessage = "【自定义厂商 ID】 必须传参";
                return result;
            }

            if (string.IsNullOrWhiteSpace(setting.Oddstype))
            {
                result.InnerMessage = "【赔率类型】 必须传参";
                return result;
            }

            if (string.IsNullOrWhiteSpace(setting.Currency))
            {
                result.InnerMessage = "【币别】 必须传参";
                return result;
            }

            // Only blankness is checked; GetBalance appends its endpoint path to this value
            // directly.
            if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
