/*
 * Validates a transfer-status request. Success is set only when the model is a
 * TransferStatusRequest whose Order_id is non-blank; Account is not checked here.
 */
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Checker
{
    internal class CheckTransferStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {

            Result result = new Result();
            // A model of any other type becomes null here and is reported as missing.
            var transferRequest = model as TransferStatusRequest;
            if (transferRequest == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (Lib.Extentions.StringExtensions.IsNullOrWhiteSpace(transferRequest.Order_id))
            {
                result.InnerMessage = "【订单 ID】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }


            return result;
        }
    }
}
