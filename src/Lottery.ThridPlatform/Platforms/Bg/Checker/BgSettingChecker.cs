/*
 * Validates BG platform settings and returns a Result that is Success only when every check
 * passes. Checks run in a fixed order, and the first failure's message is returned with no code
 * set. A null argument and a non-BgSetting argument get different messages. A disabled setting is
 * rejected before any field is inspected. The five string fields Sn, ApiUrl, SecretKey, Password
 * and Jsonrpc must each be non-blank.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Bg.Checker
{
    /// <summary>
    /// BG参数检测
    /// </summary>
    class BgSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result result = new Result();
            if (model == null)
            {
                result.InnerMessage = "BG参数 没有传参";
                return result;
            }
            // The cast yields null for any ISettingModel that is not a BgSetting.
            var setting = model as BgSetting;
            if(setting == null)
            {
                result.InnerMessage = "配置信息不可为空";
                return result;
            }
            if(!setting.Enable)
            {
                result.InnerMessage = "【BG接入】 未开启";
                return result;
            }

            // Empty, whitespace-only and null values all fail each of the string checks below.
            if(string.IsNullOrWhiteSpace(setting.Sn))
            {
                result.InnerMessage = "【厅代码】 必须传参";
                return result;
            }

            if(string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }

            if(string.IsNullOrWhiteSpace(setting.SecretKey))
            {
                result.InnerMessage = "【运营商密钥】 必须传参";
                return result;
            }

            if(string.IsNullOrWhiteSpace(setting.Password))
            {
                result.InnerMessage = "【代理账号的密码】 必须传参";
                return result;
            }

            if(string.IsNullOrWhiteSpace(setting.Jsonrpc))
            {
                result.InnerMessage = "【版本号】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
