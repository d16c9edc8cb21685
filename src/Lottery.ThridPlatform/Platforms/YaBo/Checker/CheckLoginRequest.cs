/*
 * Validates a login request. It fails on a null or wrong-typed model, then on a blank MemberId,
 * MemberPwd or DeviceType, checked in that order; it returns at the first failure, otherwise
 * Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBo.Checker
{
    class CheckLoginRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            Request _model = model as Request;
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (string.IsNullOrWhiteSpace(_model.MemberId))
            {
                result.InnerMessage = "【会员账号】 必须传参"; return result;
            }
            if (_model.MemberPwd.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【会员密码】 必须传参"; return result;
            }
            // YaBoPlatform.Login defaults deviceType to "0", which passes this check. MemberIp is
            // not checked.
            if (_model.DeviceType.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【设备类型】 必须传参"; return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
