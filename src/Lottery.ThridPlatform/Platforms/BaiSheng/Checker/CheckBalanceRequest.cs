/*
 * Validates a balance request. The Result gets Success only when the model is a BalaceRequest with
 * a non-blank Account; otherwise only InnerMessage is set, naming the failed check.
 */
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Checker
{
    internal class CheckBalanceRequest : IModelChecker
    {
        public Result Check(IModel model)
        {

            Result result = new Result();
            // A model of any other type becomes null here and is reported as missing.
            var balaceRequest = model as BalaceRequest;
            if (balaceRequest == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(balaceRequest.Account))
            {
                result.InnerMessage = "【会员帐号】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }


            return result;
        }
    }
}
