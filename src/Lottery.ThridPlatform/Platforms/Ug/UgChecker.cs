/*
 * Validates UG platform settings before use. The settings must be enabled, and the API password,
 * game ID, web type, language, page style, currency and URL must be non-blank, with the game ID,
 * language, page style and currency each matched against a lookup list. The checks run in a fixed
 * order, and the first failure returns with only InnerMessage set. When every check passes, the
 * fresh Result is returned untouched.
 */
namespace Lottery.ThridPlatform.Platforms.Ug
{
    using System.Linq;
    using Configs;

    internal class UgChecker : Checker.ISettingChecker
    {
        public Lib.Response.Result Check(ISettingModel model)
        {
            var result = new Lib.Response.Result();
            if (model == null)
            {
                result.InnerMessage = "ug参数 没有传参";
                return result;
            }
            // Callers must pass a UgSettings, because with as any other model type gives null here
            // and the Enable read below would throw.
            var settings = model as UgSettings;
            if (!settings.Enable)
            {
                result.InnerMessage = "【ag接入】 未开启";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.ApiPwd))
            {
                result.InnerMessage = "【API密码】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.GameID))
            {
                result.InnerMessage = "【游戏编号】 必须传参";
                return result;
            }
            // SingleOrDefault yields null for no match, which reports the code as invalid, but it
            // throws if the list holds two entries with the same code. The same holds for the
            // language, page style and currency lookups below.
            var find = GameIdManager.GameIdList.SingleOrDefault(t => t.Code == settings.GameID);
            if (find == null)
            {
                result.InnerMessage = "【游戏编号】：" + settings.GameID + " 无效";
                return result;
            }
            // The order decides the message, so a settings object missing both GameID and WebType
            // reports only the game ID.
            if (string.IsNullOrWhiteSpace(settings.WebType))
            {
                result.InnerMessage = "【网站类型】 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.Language))
            {
                result.InnerMessage = "【语言】 必须传参";
                return result;
            }
            var findLanguage = LanguageManager.LanguageList.SingleOrDefault(t => t.Code == settings.Language);
            if (findLanguage == null)
            {
                result.InnerMessage = "【语言】：" + settings.Language + " 无效";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.PageStyle))
            {
                result.InnerMessage = "【页面主题】 必须传参";
                return result;
            }
            var findPageStyle = PageStyleManager.PageStyleList.SingleOrDefault(t => t.Code == settings.PageStyle);
            if (findPageStyle == null)
            {
                result.InnerMessage = "【页面主题】：" + settings.PageStyle + " 无效";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.Currency))
            {
                result.InnerMessage = "【会员货币】 必须传参";
                return result;
            }
            var findCurrency = CurrencyManager.CurrencyList.SingleOrDefault(t => t.Code == settings.Currency);
            if (findCurrency == null)
            {
                result.InnerMessage = "【会员货币】：" + settings.Currency + " 无效";
                return result;
            }
            if (string.IsNullOrWhiteSpace(settings.UgUrl))
            {
                result.InnerMessage = "【接口地址】 必须传参";
                return result;
            }
            return result;
        }
    }
}
