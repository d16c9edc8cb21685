/*
 * Validates a GameAccoutRequest before an account is checked or created. Fields are tested in
 * order, and the first failure ends the check. Login name and password must be non-blank, the
 * password must use a restricted character set, account type must be "0" or "1", odds type must be
 * a letter from A to I, and Cur must be a code from CurrencyManager. Most failures return a Result
 * with a message, but a password outside the character set throws.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Checker
{
    using System;
    using Lottery.Lib.Response;
    using Lottery.ThridPlatform.Platforms.Ag.Dto;
    using System.Linq;
    using RegEx = System.Text.RegularExpressions.Regex;
    internal class CheckGameAccoutRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        public Result Check(Lottery.Api.IModel model)
        {
            var result = new Result();
            if (model == null)
            {
                result.InnerMessage = "ag参数 没有传参";
                return result;
            }
            var request = model as GameAccoutRequest;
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
            // Letters, digits and hyphens, at most 20 characters; the blank check above already
            // rules out empty input. "abc-123" passes, while "abc 123" and a 21-character password
            // throw.
            RegEx pwdRegex = new RegEx("^[A-Za-z0-9-]{0,20}$");
            var pwdMatch = pwdRegex.Match(request.Password);
            if (!pwdMatch.Success)
            {
                throw new Exception("密码 必须是由英文或数字组成，且长度不能超出20位");
            }
            if (string.IsNullOrWhiteSpace(request.AcType))
            {
                result.InnerMessage = "账号类型 必须传参";
                return result;
            }
            if (!(new string[] { "1", "0" }.Any(s => s == request.AcType)))
            {
                result.InnerMessage = "账号类型 传参错误，值必须为0或1";
                return result;
            }
            if (string.IsNullOrWhiteSpace(request.OddType))
            {
                result.InnerMessage = "盘口 必须传参";
                return result;
            }
            if (!(new[] { "A", "B", "C", "D", "E", "F", "G", "H", "I" }.Any(s => s == request.OddType)))
            {
                result.InnerMessage = "盘口 传参错误";
                return result;
            }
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
