/*
 * Validates Tc settings in a fixed order. The model must be present, must be a TcSettings, must be
 * enabled, and must have non-blank ApiUrl, DesKey, MerchantCode and Sha256Key. The first failure
 * sets InnerMessage and ends the checks. A setting that passes all of them gets the Success code.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    internal class TcSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();

            if (model == null)
            {
                result.InnerMessage = "ag参数 没有传参";
            }
            else
            {
                // A non-null model of another ISettingModel type fails this cast. It gets the
                // separate "配置信息不可为空" message, not the null message above.
                var setting = model as TcSettings;

                if (setting == null)
                {
                    result.InnerMessage = "配置信息不可为空";
                }
                else if (!setting.Enable)
                {
                    result.InnerMessage = "【tc接入】 未开启";
                }
                else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
                {
                    result.InnerMessage = "【接口地址】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.DesKey))
                {
                    result.InnerMessage = "【DES Key】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.MerchantCode))
                {
                    result.InnerMessage = "【商户号】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.Sha256Key))
                {
                    result.InnerMessage = "【SHA256 Key】 必须传参";
                }
                else result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
