/*
 * Validates a BaiSheng configuration before use. The checks run in a fixed order (present, right
 * type, enabled, Agent, ApiUrl, Md5Key, AesKey), and the first one that fails sets the message.
 * Only a setting that passes every check gets Code.Success.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.BaiSheng
{
    internal class BaiShengSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "百胜参数没有传参";
            }
            else
            {
                // A model of any other setting type becomes null here and gets the same message as
                // a missing configuration.
                BaiShengSetting setting = model as BaiShengSetting;
                if (setting == null)
                {
                    result.InnerMessage = "配置信息不可为空";
                }
                else if (!setting.Enable)
                {
                    result.InnerMessage = "【百胜棋牌接入】 未开启";
                }
                else if (string.IsNullOrWhiteSpace(setting.Agent))
                {
                    result.InnerMessage = "【商户Id】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
                {
                    result.InnerMessage = "【接口地址】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.Md5Key))
                {
                    result.InnerMessage = "【Md5Key】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.AesKey))
                {
                    result.InnerMessage = "【Aes Key】 必须传参";
                }
                else
                {
                    // This is the only branch that sets a code; every failing branch leaves the
                    // code as the Result was constructed.
                    result.SetCode(Code.Success);
                }
      

            }

            return result;

        }
    }
}
