/*
 * Validates a ForwardGameRequest before a game launch. Checks run in order and stop at the first
 * failure, which returns a Result with a message. Login name, password, account type, domain,
 * sequence, language, game type and odds type must be non-blank. Account type must be "0" or "1",
 * odds type one of the letters A to I, and Cur a code in the CurrencyManager list. Mh5, FlashId
 * and SessionToken are not checked.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Checker
{
    using Lottery.Lib.Response;
    using Lottery.ThridPlatform.Platforms.Ag.Dto;
    using System.Linq;

    internal class CheckForwardGameRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        public Result Check(Lottery.Api.IModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "ag参数 没有传参";
                return result;
            }
            var request = model as ForwardGameRequest;
            if (string.IsNullOrWhiteSpace(request.LoginName))
            {
                result.InnerMessage = "登录用户名 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Password))
            {
                result.InnerMessage = "登录密码 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.AcType))
            {
                result.InnerMessage = "账号类型 必须传参";
                return result;
            }
            // Exact string match: " 1" or "01" fail even though they are non-blank.
            if (!(new string[] { "1", "0" }.Any(s => s == request.AcType)))
            {
                result.InnerMessage = "账号类型 传参错误，值必须为0或1";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Dm))
            {
                result.InnerMessage = "网站域名 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Sid))
            {
                result.InnerMessage = "序列 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.Lang))
            {
                result.InnerMessage = "语言 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.GameType))
            {
                result.InnerMessage = "游戏类型 必须传参";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.OddType))
            {
                result.InnerMessage = "盘口 必须传参";
                return result;
            }
            // Single uppercase letters only: "C" passes, while "c" or "J" are rejected.
            if(!(new []{"A","B","C","D","E","F","G","H","I"}.Any(s=>s == request.OddType)))
            {
                result.InnerMessage = "盘口 传参错误";
                return result;
            }
            // Case-sensitive lookup: "USD" passes, while "usd" and a null Cur are reported
            // invalid.
            var currency = Configs.CurrencyManager.CurrencyList.SingleOrDefault(t => t.Code == request.Cur);
            if (currency == null)
            {
                result.InnerMessage = "币种编码：【" + request.Cur + "】 无效";
                return result;
            }
            return result;
        }
    }
}
