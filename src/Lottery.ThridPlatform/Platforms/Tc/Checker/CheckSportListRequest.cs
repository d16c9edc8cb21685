/*
 * Validates a sports record query. The model must be a SportListRequest with non-blank Method and
 * Batch_name, checked in that order. The int Page is left unchecked.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Tc.Dto;

namespace Lottery.ThridPlatform.Platforms.Tc.Checker
{
    internal class CheckSportListRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            var m = model as SportListRequest;
            if (m == null)
            {
                result.InnerMessage = "登录信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(m.Method))
            {
                result.InnerMessage = "【数值常数】 必须传参";
            }
            else if (string.IsNullOrWhiteSpace(m.Batch_name))
            {
                result.InnerMessage = "【查询时间】 必须传参";
            }
            else result.SetCode(Code.Success);

            return result;
        }
    }
}
