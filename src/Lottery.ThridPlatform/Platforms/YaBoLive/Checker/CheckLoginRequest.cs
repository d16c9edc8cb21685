/*
 * Validates a login request. It casts the model and requires login name, password, device type,
 * timestamp and return URL in that order, then checks the URL's shape with a regular expression.
 * The first failure returns with its message, and only a model that passes every check gets the
 * success code.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;
using System.Text.RegularExpressions;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Checker
{
    class CheckLoginRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            LoginRequest _model = model as LoginRequest;
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (string.IsNullOrWhiteSpace(_model.LoginName))
            {
                result.InnerMessage = "【游戏账号】 必须传参"; return result;
            }
            if (_model.LoginPassword.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【游戏密码】 必须传参"; return result;
            }
            if (_model.DeviceType.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【设备类型】 必须传参"; return result;
            }
            if (_model.Timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参"; return result;
            }
            if (string.IsNullOrWhiteSpace(_model.BackUrl))
            {
                result.InnerMessage = "【返回商户地址】 必须传参"; return result;
            }
            Regex reg = new Regex(@"(https?)://[-A-Za-z0-9+&@#/%?=~_|!:,.;]+[-A-Za-z0-9+&@#/%=~_|]");
            if (!reg.IsMatch(_model.BackUrl))
            {
                result.InnerMessage = "【返回商户地址】 格式不正确，必须是以 http:// 或 https:// 开头的完整 URL 地址"; return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
