/*
 * Validates KaiYuanSettings in order: a model must be passed, it must be a KaiYuanSettings, Enable
 * must be true, and ApiUrl, DESKey and Agent must be non-blank. The first failure returns with
 * only InnerMessage set, and a success code is set only after every check.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.KaiYuan
{
    internal class KaiYuanSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "开元棋牌参数 没有传参";
                return result;
            }

            // A non-null settings object of another type becomes null here and gets this second
            // message, unlike a null model.
            var setting = model as KaiYuanSettings;
            if (setting == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }

            if (!setting.Enable)
            {
                result.InnerMessage = "【开元棋牌接入】 未开启";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.DESKey))
            {
                result.InnerMessage = "【DES Key】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(setting.Agent))
            {
                result.InnerMessage = "【代理编号】 必须传参";
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
