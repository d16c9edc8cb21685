/*
 * Validates a transfer-record query: the model must be a TransferRecordRequest with a non-blank
 * Username and then a non-blank Serial. The checks run in that order, so only the first failing
 * field's message is returned. Success is set only after all checks pass.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;

namespace Lottery.ThridPlatform.Platforms.YaXing.Checker
{
    class CheckTransferRecordRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result r = new Result();

            TransferRecordRequest request = model as TransferRecordRequest;
            if (request == null)
            {
                r.InnerMessage = "信息不可为空";
                return r;
            }


            if (string.IsNullOrWhiteSpace(request.Username))
            {
                r.InnerMessage = "【会员名称】 必须传参";
                return r;
            }
            if (request.Serial.IsNullOrWhiteSpace())
            {
                r.InnerMessage = "【订单号】 必须传参";
                return r;
            }

            r.SetCode(Code.Success);
            return r;
        }
    }
}
