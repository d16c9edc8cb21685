using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBa.Dto;

namespace Lottery.ThridPlatform.Platforms.ShaBa.Checker
{
    /// <summary>
    /// Checks transfer requests. It casts the model to TransferRequest, has CheckRequest cover the
    /// shared fields, and then looks at Orderid, the transfer's order number.
    /// </summary>
    class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            
            var _model = model as TransferRequest;
            if(_model == null)
            {
                result.InnerMessage = "登录信息不可为空";
                return result;
            }

            // The Result from CheckRequest replaces the local one, so a failure there is returned
            // with its own message.
            result = new CheckRequest().Check(_model);
            if (result.Code != Code.Success) return result;
            

            // Only Orderid is tested here. Amount is not checked, so zero or negative values pass
            // through.
            if (_model.Orderid.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【交易单号】 必须传参";
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
