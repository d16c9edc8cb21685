/*
 * Validates a registration request by casting the model and requiring login name, password and
 * timestamp in that order, returning at the first gap with its message.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Checker
{
    class CheckRegisterRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            RegisterRequest _model = model as RegisterRequest;
            // A null model and a model of another type both end here, because the cast yields
            // null.
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (string.IsNullOrWhiteSpace(_model.LoginName))
            {
                result.InnerMessage = "【玩家账号,唯一标识(建议使用用户名)】 必须传参"; return result;
            }
            if (_model.LoginPassword.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家账号的密码】 必须传参"; return result;
            }
            if (_model.Timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参"; return result;
            }

            // Nickname, odds type and language are not checked.
            result.SetCode(Code.Success);
            return result;
        }
    }
}
