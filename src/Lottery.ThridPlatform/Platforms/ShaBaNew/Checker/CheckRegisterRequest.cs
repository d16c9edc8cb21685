/*
 * Validates a RegisterRequest for member registration. It sets Success only when the model is a
 * RegisterRequest with a nonblank Username; otherwise it returns early with just a message.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Checker
{
   internal class CheckRegisterRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model or one of another type casts to null and fails here.
            var registerMod = model as RegisterRequest;
            if (registerMod == null)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(registerMod.Username))
            {
                result.InnerMessage = "【会员登入名称】 必须传参";
                return result;
            }

      

            result.SetCode(Code.Success);
            return result;
        }
    }
}
