/*
 * Validates the YaBoLive settings before use. In order, it rejects a null or wrongly typed model,
 * a disabled integration, and a blank merchant code, AES key, MD5 key or API address. The first
 * failure returns with its message, and only a complete, enabled setting gets the success code.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Checker
{
    class YaBoRealSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result result = new Result();
            // Null is caught apart from a wrong type, so each case gets its own message.
            if (model == null) { result.InnerMessage = "沙巴参数没有传参"; return result; }
            YaBoLiveSetting _model = model as YaBoLiveSetting;
            if (_model == null) { result.InnerMessage = "配置信息不可为空"; return result; }

            if (!_model.Enable)
            {
                result.InnerMessage = "【亚博真人接入】 未开启"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.MerchantCode))
            {
                result.InnerMessage = "【商户Id】 必须传参"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.AesKey))
            {
                result.InnerMessage = "【AesKey】 必须传参"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.Md5Key))
            {
                result.InnerMessage = "【Md5Key】 必须传参"; return result;
            }
            if(string.IsNullOrWhiteSpace(_model.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参"; return result;
            }

            result.SetCode(Code.Success);

            return result;
        }
    }
}
