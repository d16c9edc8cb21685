/*
 * Validates an Ebet settings object. It returns a Result with one message for the first failed
 * check, in this order: null model, wrong type, disabled, then blank ApiUrl, ChannelId, PriKey or
 * PubKey. Setting InnerMessage on the new, successful Result is what turns its code to Fail.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.Ebet
{
    /// <summary>
    /// Ebet配置信息检查器
    /// </summary>
    internal class EbetSettingChecker : ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();

            // The else-if chain stops at the first failure. The pattern variable setting is
            // definitely assigned in every later branch, because those branches run only when the
            // type test succeeded.
            if (model == null)
            {
                result.InnerMessage = "Ebet参数没有传参";
            }
            else if (!(model is EbetSetting setting))
            {
                result.InnerMessage = "配置信息不可为空";
            }
            else if (!setting.Enable)
            {
                result.InnerMessage = "【Ebet】 未开启";
            }
            else if (string.IsNullOrWhiteSpace(setting.ApiUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.ChannelId))
            {
                result.InnerMessage = "【渠道 ID】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.PriKey))
            {
                result.InnerMessage = "【私钥】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(setting.PubKey))
            {
                result.InnerMessage = "【公钥】 必须传参";
            }
            else
            {
                // The result already holds Success at this point. This line keeps that code
                // explicitly.
                result.SetCode(Code.Success);
            }

            return result;
        }
    }
}
