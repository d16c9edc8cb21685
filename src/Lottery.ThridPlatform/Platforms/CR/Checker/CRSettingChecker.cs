/*
 * Validates the CR platform settings before any call is made. A null model, a wrong type and a
 * disabled platform each get their own message. After that, the required fields are checked in
 * order, and the first empty one sets the message. Success is set only when every field is
 * present.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.CR.Checker
{
    internal class CRSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            Result result = new Result();
            // Null is tested before the type match so a missing setting reads differently from a
            // wrong one.
            if (model == null)
                result.InnerMessage = "CR参数没有传参";
            else
            {
                if (!(model is CRSetting setting))
                {
                    result.InnerMessage = "配置信息不可为空";
                }
                else if (!setting.Enable)
                {
                    result.InnerMessage = "【CR体育】 未开启";
                }
                else if (string.IsNullOrWhiteSpace(setting.MerchantCode))
                {
                    result.InnerMessage = "【商户号】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.MerchantId))
                {
                    result.InnerMessage = "【商户ID】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.MerchantPwd))
                {
                    result.InnerMessage = "【商户密码】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.AesKey))
                {
                    result.InnerMessage = "【商户秘钥】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
                {
                    result.InnerMessage = "【接口地址】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.Currency))
                {
                    result.InnerMessage = "【币种】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.Machine))
                {
                    result.InnerMessage = "【设备类型】 必须传参";
                }
                else
                    result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
