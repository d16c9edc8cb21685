/*
 * Validates YaBo settings. Null and wrong-typed input get different messages. It then requires
 * Enable, followed by non-blank Agent, SecretKey, Iv and ApiUrl in that order, stopping at the
 * first failure. YaBoPlatform's constructor runs this check and throws on any failure.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo;

namespace Lottery.ThridPlatform.Platforms.YaBo.Checker
{
    class YaBoSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result result = new Result();
            if (model == null) { result.InnerMessage = "亚博参数没有传参"; return result; }
            YaBoSetting _model = model as YaBoSetting;
            if (_model == null) { result.InnerMessage = "配置信息不可为空"; return result; }

            // A disabled setting fails before any field is looked at, so its blank fields are
            // never reported.
            if (!_model.Enable)
            {
                result.InnerMessage = "【亚博接入】 未开启"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.Agent))
            {
                result.InnerMessage = "【代理商账号】 必须传参"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.SecretKey))
            {
                result.InnerMessage = "【代理商密钥】 必须传参"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.Iv))
            {
                result.InnerMessage = "【向量】 必须传参"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参"; return result;
            }

            result.SetCode(Code.Success);

            return result;
        }
    }
}
