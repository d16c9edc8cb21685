/*
 * Validates VR settings before the platform is built. It returns a Result whose InnerMessage names
 * the first problem found. The checks run in order: missing model, disabled switch, then empty
 * endpoint, version, merchant id and key.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Util;
namespace Lottery.ThridPlatform.Platforms.Vr
{
    internal class VrSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            // A fresh Result carries its default code, and only the final step sets Success
            // explicitly. Each early return therefore reports only an InnerMessage.
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = $"vr参数 没有传参";
                return result;
            }
            var setting = model as VrSettings;
            if (!setting.Enable)
            {
                result.InnerMessage = $"【vr接入】 未开启";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.RemoteUrl))
            {
                result.InnerMessage = $"【接口地址】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.Version))
            {
                result.InnerMessage = $"【版本号】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.Id))
            {
                result.InnerMessage = $"【商户号】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.Key))
            {
                result.InnerMessage = $"【商户密钥】 必须传参";
                return result;
            }
            // This is reached only when Enable is true and every required string is non-blank.
            result.SetCode(Code.Success);
            return result;
        }
    }
}
