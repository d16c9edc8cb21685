/*
 * Validates a register request with the same field chain as login: the account, password,
 * nickname, language, player IP and device type must be non-blank, checked in that order.
 * MerchantCode, DoubleList, NormalList, MemberType and Timestamp are not checked. The message from
 * the first failure is kept in InnerMessage, and only a model that passes every check gets
 * Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;

namespace Lottery.ThridPlatform.Platforms.Ob.Checker
{
    /// <summary>
    /// 检查注册请求参数
    /// </summary>
    class CheckRegisterRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        /// <summary>
        /// 检查OB注册的登登录请求参数
        /// </summary>
        /// <param name="model">明码信息</param>
        /// <returns>检查结果</returns>
        public Result Check(IModel model)
        {
            var result = new Result();
            // A model of any other type casts to null and is reported by the first branch. That
            // branch uses the same message as for a null model.
            RegisterRequest data = model as RegisterRequest;
            if (data == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(data.LoginName))
            {
                result.InnerMessage = "【玩家账号,唯一标识(建议使用用户名)】 必须传参";
            }
            else if (data.Password.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家账号的密码】 必须传参";
            }
            else if (data.NickName.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【昵称】 必须传参";
            }
            else if (data.Lang.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【语言】 必须传参";
            }
            else if (data.LoginIp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【玩家 IP】 必须传参";
            }
            else if (data.DeviceType.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【设备类型】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
