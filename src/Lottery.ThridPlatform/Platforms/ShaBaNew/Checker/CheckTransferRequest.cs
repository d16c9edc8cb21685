/*
 * Validates a TransferRequest used for transfers in and out. The rules run in order, and the first
 * failure returns a Result carrying only a message. Success is set once the model is a
 * TransferRequest with a nonblank vendor id, member id and transaction id, a parseable amount and
 * a nonblank currency.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Checker
{
    internal class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            var mod = model as TransferRequest;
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

            if (string.IsNullOrWhiteSpace(mod.Vendor_member_id))
            {
                result.InnerMessage = "【会员账号】 必须传参";
                return result;
            }

            // This is the caller's transId, the same value GetTranStatus later sends to look the
            // transfer up.
            if (string.IsNullOrWhiteSpace(mod.Vendor_trans_id))
            {
                result.InnerMessage = "【厂商交易编号】 必须传参";
                return result;
            }
            // Only parseability is tested here, so zero and negative amounts pass.
            if (!decimal.TryParse(mod.Amount.ToString(), out decimal amount))
            {
                result.InnerMessage = "【金额】 必须是数字类型";
                return result;
            }
            if (mod.Currency.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【为此会员设置币别。】 必须传参";
                return result;
            }  

            result.SetCode(Code.Success);
            return result;
        }
    }
}
