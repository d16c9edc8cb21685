/*
 * Validates a registration request. The model must be a RegisterRequest with a non-blank Username
 * of 4 to 14 ASCII letters or digits and a non-blank Password. Method is not checked here. The
 * first failure sets InnerMessage and ends the checks; otherwise the Success code is set.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;
using System.Text.RegularExpressions;

namespace Lottery.ThridPlatform.Platforms.Tc.Checker
{
    internal class CheckRegisterRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            var m = model as RegisterRequest;
            if (m == null)
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(m.Username))
            {
                result.InnerMessage = "【游戏账号的登录】 必须传参";
            }
            else
            {
                var regex = new Regex("^[A-Za-z0-9]{4,14}$");
                if (!regex.IsMatch(m.Username))
                {
                    result.InnerMessage = "不能使用特殊字符，由 4 到 14 位数字或小写字母组成 ";
                }
                else if (m.Password.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "【游戏账号的密码】 必须传参";
                }
                else result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
