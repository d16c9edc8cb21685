/*
 * Validates IM platform settings and reports the outcome as a Result instead of throwing. Checks
 * run in a fixed order and stop at the first failure, whose message goes into InnerMessage. Only a
 * setting that passes every check is given Code.Success.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Im2.Checker
{
    internal class Im2SettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "新IM参数没有传参";
                return result;
            }

            // A model of any other ISettingModel type fails this cast and is reported the same way
            // as an empty configuration.
            var setting = model as Im2Setting;
            if (setting == null)
            {
                result.InnerMessage = "配置信息不可为空";
            }
            else if (!setting.Enable)
            {
                result.InnerMessage = "【新IM体育接入】 未开启";
            }
            else if (string.IsNullOrWhiteSpace(setting.MerchantCode))
            {
                result.InnerMessage = "【营运商唯一代码】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.Currency))
            {
                result.InnerMessage = "【接受的货币代码】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.ProductWallet))
            {
                result.InnerMessage = "【产品钱包代码】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.KeyId))
            {
                result.InnerMessage = "【密钥唯一标识】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.PrivateKeySeed))
            {
                result.InnerMessage = "【私钥种子】 必须传参";
            }
            else
                result.SetCode(Code.Success);

            return result;
        }
    }
}
