/*
 * Validates a registration request: the model must be a RegisterRequest whose Username is not
 * null, empty or whitespace. The first failed check returns its message, and SetCode(Code.Success)
 * runs only after both pass.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;

namespace Lottery.ThridPlatform.Platforms.YaXing.Checker
{
    /// <summary>
    /// 入会请求的检查器
    /// </summary>
    class CheckRegisterRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result r = new Result();

            // A null model and any other IModel type both give null here.
            RegisterRequest request = model as RegisterRequest;
            if (request == null)
            {
                r.InnerMessage = "信息不可为空";
                return r;
            }


            if (string.IsNullOrWhiteSpace(request.Username))
            {
                r.InnerMessage = "【会员账号】 必须传参";
                return r;
            }

            r.SetCode(Code.Success);
            return r;
        }
    }
}
