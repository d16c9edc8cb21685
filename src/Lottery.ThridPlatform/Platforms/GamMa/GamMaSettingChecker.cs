/*
 * Validates GamMa settings in a fixed order: the settings must be present, of type GamMaSettings
 * and enabled, and then ApiUrl, AesKey, Md5Key and Agent must be non-blank. The first failure's
 * message is returned without a success code.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Newtonsoft.Json;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.GamMa
{
    internal class GamMaSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result result = new Result();
            if (model == null)
            {
                result.InnerMessage = "加玛棋牌参数 没有传参";
                return result;
            }
            // A non-null model of another settings type is reported with the empty-configuration
            // message.
            GamMaSettings settings = model as GamMaSettings;
            if (settings == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }
            // A disabled integration fails here before any key is examined, so a disabled setting
            // with missing keys reports only the disabled message.
            if (!settings.Enable)
            {
                result.InnerMessage = "【加玛棋牌接入】 未开启";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.AesKey))
            {
                result.InnerMessage = "【Aes Key】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.Md5Key))
            {
                result.InnerMessage = "【Md5 Key】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.Agent))
            {
                result.InnerMessage = "【代理编号】 必须传参";
                return result;
            }

            // Reaching this point means every field that GamMaPlatform uses for addressing and
            // signing is present.
            result.SetCode(Code.Success);
            return result;
        }
    }
}
