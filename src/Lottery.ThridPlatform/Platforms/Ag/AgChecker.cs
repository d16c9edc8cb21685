/*
 * Validates an AgSettings instance before any AG platform is built. Each of the five settings must
 * be non-blank, checked in a fixed order, and the first blank one ends the check with a message
 * naming that setting. A model that passes gets back a new Result with no message set.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using Lottery.Lib.Response;

    internal class AgChecker : Lottery.ThridPlatform.Checker.ISettingChecker
    {
        public Result Check(ISettingModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "ag参数 没有传参";
                return result;
            }
            var settings = model as AgSettings;
            // Whitespace-only values count as missing, so "  " fails the same way as null or an
            // empty string.
            if (string.IsNullOrWhiteSpace(settings.Cagent))
            {
                result.InnerMessage = "【Cagent】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.Md5Key))
            {
                result.InnerMessage = "【Md5Key】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.DesKey))
            {
                result.InnerMessage = "【DesKey】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.AppUrl))
            {
                result.InnerMessage = "【AppUrl】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.GameUrl))
            {
                result.InnerMessage = "【GameUrl】 必须传参";
                return result;
            }
            return result;
        }
    }
}
