/*
 * Checks an OB configuration before a platform is built from it. The setting must be an enabled
 * ObSetting with a non-blank merchant code, MD5 key, API URL, game type and version. AesKey,
 * DataUrl and Currency are not checked. The first failure sets InnerMessage and ends the chain.
 * ObPlatform's constructor turns any result that is not Success into an exception.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.Ob.Checker
{
    /// <summary>
    /// OB配置检查
    /// </summary>
    class ObSettingChecker : Lottery.ThridPlatform.Checker.ISettingChecker
    {
        /// <summary>
        /// 检查传入数据
        /// </summary>
        /// <param name="model">传入数据</param>
        /// <returns>检查结果</returns>
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            // A null model and a model of another ISettingModel type get different messages. The
            // null case is caught here, and the other type by the cast below.
            if (model == null)
            {
                result.InnerMessage = "沙巴参数没有传参";
            }
            else
            {
                ObSetting setting = model as ObSetting;
                if (setting == null)
                {
                    result.InnerMessage = "配置信息不可为空";
                }
                else if (!setting.Enable)
                {
                    // A disabled setting fails here even when every other field is filled.
                    result.InnerMessage = "【OB体育接入】 未开启";
                }
                else if (string.IsNullOrWhiteSpace(setting.MerchantCode))
                {
                    result.InnerMessage = "【商户Id】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.Md5Key))
                {
                    result.InnerMessage = "【Md5Key】 必须传参";
                }
                else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
                {
                    result.InnerMessage = "【接口地址】 必须传参";
                }
                else if (setting.GameType.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "【游戏类型】 必须传参";
                }
                else if (setting.Version.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "【接口版本号】 必须传参";
                }
                else
                {
                    result.SetCode(Code.Success);
                }
            }
            return result;
        }
    }

}
