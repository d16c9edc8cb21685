/*
 * Validates a transfer before it is sent. The model must be a TransferRequest with a non-blank
 * Username, an Amount that parses as a decimal and a non-blank Serial. These are checked in that
 * order, and the first failure returns early with its message. Only when every check passes is the
 * code set to Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.YaXing.Checker
{
    class CheckTransferRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result r = new Result();

            TransferRequest request = model as TransferRequest;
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
            decimal tempSetPoint;

            if (!Decimal.TryParse(request.Amount.ToString(), out tempSetPoint))
            {
                r.InnerMessage = "【金额】 必须是数字类型";
                return r;
            }

            if (request.Serial.IsNullOrWhiteSpace())
            {
                r.InnerMessage = "【随机数字或字母】 必须传参";
                return r;
            }
            r.SetCode(Code.Success);
            return r;
        }
    }
}
