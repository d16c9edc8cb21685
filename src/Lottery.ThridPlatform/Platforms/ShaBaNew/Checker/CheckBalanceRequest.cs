/*
 * Validates a BalanceRequest before a balance query. The first failing rule returns early with
 * only a message set. The code becomes Success only when the model is a BalanceRequest with a
 * nonblank Vendor_id and a nonblank Vendor_member_ids.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Checker
{
    internal class CheckBalanceRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            // A null model and a model of any other type both end up null here, so both fail with
            // the same message.
            var mod = model as BalanceRequest;
            if (mod == null)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }

            if (string.IsNullOrWhiteSpace(mod.Vendor_id))
            {
                result.InnerMessage = "【厂商标识符】 必须传参";
                return result;
            }

            if (string.IsNullOrWhiteSpace(mod.Vendor_member_ids))
            {
                result.InnerMessage = "【会员账号】 必须传参";
                return result;
            }


            result.SetCode(Code.Success);
            return result;
        }
    }
}
