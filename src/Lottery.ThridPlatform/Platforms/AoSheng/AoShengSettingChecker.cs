/*
 * Validates an AoSheng settings object by checking, in order, that it exists, is an
 * AoShengSetting, is enabled, and has non-blank ApiUrl, AppKey and SercertKey. The first failing
 * check returns a result with only a message set, and success is set only after all of them pass.
 * AesKey and SiteNumber are not checked here.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.AoSheng
{
    internal class AoShengSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Lottery.Lib.Response.Result();

            if (model == null)
            {
                result.InnerMessage = "傲胜棋牌参数没有传参";

                return result;
            }

            // Any other ISettingModel type becomes null here and is rejected by the next check,
            // with a different message from the one for a missing model.
            var setting = model as AoShengSetting;

            if (setting == null)
            {
                result.InnerMessage = "配置信息不可为空";

                return result;
            }

            if (!setting.Enable)
            {
                result.InnerMessage = "【傲胜棋牌接入】 未开启";

                return result;
            }

            if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";

                return result;
            }

            if (string.IsNullOrWhiteSpace(setting.AppKey))
            {
                result.InnerMessage = "【AppKey】 必须传参";

                return result;
            }

            if (string.IsNullOrWhiteSpace(setting.SercertKey))
            {
                result.InnerMessage = "【安全秘钥】 必须传参";

                return result;
            }

   
            result.SetCode(Lib.Response.Code.Success);

            return result;
        }
    }
}
