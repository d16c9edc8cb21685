/*
 * Checks a ShaBa configuration. A null model and a model of the wrong type get different messages:
 * the null test runs first, then the cast. Enable must be true before any required string is
 * looked at, so a disabled setting reports that it is disabled even if its fields are empty. After
 * that, AppId, AppKey, Ver, UserPreFix and ApiUrl must each be non-blank, tested in that order.
 * The first failure returns, and Success is set only at the end.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Checker
{
    class ShaBaSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "沙巴参数没有传参";
                return result;
            }

            // Reaching the cast means the model is not null, so a null _model here means the model
            // is some other ISettingModel type.
            var _model = model as ShaBaSetting;
            if(_model == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }

            if (!_model.Enable)
            {
                result.InnerMessage = "【沙巴接入】 未开启";
                return result;
            }

            if (string.IsNullOrWhiteSpace(_model.AppId))
            {
                result.InnerMessage = "【商户Id】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(_model.AppKey))
            {
                result.InnerMessage = "【AppKey】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(_model.Ver))
            {
                result.InnerMessage = "【请求接口版本】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(_model.UserPreFix))
            {
                result.InnerMessage = "【用户名前缀】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(_model.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }
            result.SetCode(Code.Success);
            return result;
        }
    }
}
