/*
 * Validates a wager query request in a fixed order. The first missing field among token,
 * dateStart, dateEnd, page, settle and timestamp sets the message, and Success is set only when
 * all of them are present.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.CR.Dto;

namespace Lottery.ThridPlatform.Platforms.CR.Checker
{
    internal class AllWagerChecker : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            if (!(model is AllWagerReq req))
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(req.token))
            {
                result.InnerMessage = "【商户Token】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.dateStart))
            {
                result.InnerMessage = "【开始时间】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.dateEnd))
            {
                result.InnerMessage = "【结束时间】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.page))
            {
                result.InnerMessage = "【页码】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.settle))
            {
                result.InnerMessage = "【是否结算参数】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(req.timestamp))
            {
                result.InnerMessage = "【时间戳】 必须传参";
            }
            else
                result.SetCode(Code.Success);
            return result;
        }
    }
}
