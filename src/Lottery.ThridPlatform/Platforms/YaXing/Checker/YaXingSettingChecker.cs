/*
 * Validates the YaXing connection settings in a fixed order: the model must be present, be a
 * YaXingSetting, have Enable switched on, and carry non-blank ApiUrl, SecretKey and Channel. The
 * first failing check returns its message, and SetCode(Code.Success) runs only when all pass.
 * ApiUrl and Channel are the values the API classes join into their request addresses.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.YaXing.Checker
{
    class YaXingSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result r = new Result();
            if (model == null)
            {
                r.InnerMessage = "亚星视讯参数没有传参";
                return r;
            }
            // A null model was already caught above, so a null here means a different
            // ISettingModel type.
            YaXingSetting setting = model as YaXingSetting;
            if (setting == null)
            {
                r.InnerMessage = "配置信息不可为空";
                return r;
            }
            if (!setting.Enable)
            {
                r.InnerMessage = "【亚星视讯接入】 未开启";
                return r;
            }
            if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                r.InnerMessage = "【接口地址】 必须传参";
                return r;
            }
            if (string.IsNullOrWhiteSpace(setting.SecretKey))
            {
                r.InnerMessage = "【秘钥】 必须传参";
                return r;
            }
            if (string.IsNullOrWhiteSpace(setting.Channel))
            {
                r.InnerMessage = "【渠道】 必须传参";
                return r;
            }
            r.SetCode(Code.Success);
            return r;
        }
    }
}
