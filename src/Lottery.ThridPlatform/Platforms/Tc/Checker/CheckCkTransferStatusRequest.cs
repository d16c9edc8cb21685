/*
 * Validates a transfer-status request before it is sent. The model must be a
 * CkTransferStatusRequest, and Method, Product_Type and Ref_No must each be non-blank.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc.Checker
{
    internal class CheckCkTransferStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // A model of any other type casts to null, so it gets the same message as a null
            // model.
            var m = model as CkTransferStatusRequest;
            // The checks stop at the first failure, so only one message is reported.
            // SetCode(Success) runs only when every check passes.
            if (m == null)
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(m.Method))
            {
                result.InnerMessage = "【数值常数】 必须传参";
            }
            else if (m.Product_Type.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【产品代码】 必须传参";
            }
            else if (m.Ref_No.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易参考号】 必须传参";
            }
            else result.SetCode(Code.Success);

            return result;
        }
    }
}
