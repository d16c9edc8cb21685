/*
 * Validates a GetBetListRequest. MerchantCode, StartDate, EndDate and ProductWallet must be
 * non-whitespace and Page must be at least 1. The first failing rule sets InnerMessage and stops
 * the checks, and only a request passing all of them gets Success.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;

namespace Lottery.ThridPlatform.Platforms.Im.Checker
{
    /// <summary>
    /// IM 电竞 获取注单 的请求信息 的 检查器
    /// </summary>
    internal class CheckGetBetListRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            if (!(model is GetBetListRequest req))
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(req.MerchantCode))
            {
                result.InnerMessage = "【营运商唯一代码】 必须传参";
            }
            else if (req.StartDate.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【开始时间】 必须传参";
            }
            else if (req.EndDate.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【结束时间】 必须传参";
            }
            else if (req.Page < 1)
            {
                // A page of 0 or below is reported with the same wording as a missing value, so
                // accepted page numbers start at 1.
                result.InnerMessage = "【当前页码】 必须传参";
            }
            else if (req.ProductWallet.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【产品钱包代码】 必须传参";
            }
            else
            {
                // DateFilterType, LastUpdatedDate and Language are not examined, and the date
                // strings are not parsed, so any non-blank text passes.
                result.SetCode(Lottery.Lib.Response.Code.Success);
            }

            return result;
        }
    }
}
