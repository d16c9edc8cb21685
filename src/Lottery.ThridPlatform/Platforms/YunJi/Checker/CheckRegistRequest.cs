/*
 * Validates a registration request, returning at the first missing value with its message; only
 * when the app key, account name and real name are all non-blank does the result get Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;

namespace Lottery.ThridPlatform.Platforms.YunJi.Checker
{
    internal class CheckRegistRequest : IModelChecker
    {
        public Lib.Response.Result Check(IModel model)
        {
            var result = new Lib.Response.Result();
            var m = model as RegistRequest;
            if (m == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }
            if (string.IsNullOrWhiteSpace(m.AppKey))
            {
                result.InnerMessage = "【接口请求授权的唯一key】 必须传参";
                return result;
            }
            // Sex, birthday, phone, email and site number are not checked here, so a request with
            // only the three required values passes.
            if (m.AccountName.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家用户名】 必须传参";
                return result;
            }
            if (m.RealName.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【姓名或昵称】 必须传参";
                return result;
            }
            result.SetCode(Lib.Response.Code.Success);
            return result;
        }
    }
}
