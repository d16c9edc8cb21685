/*
 * Validates a GetRecordsRequest field by field and reports only the first failing rule as the
 * message. The code is set to Success only when every rule passes.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Checker
{
    class CheckGetRecordRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();

            // A model of any other type, as well as null, becomes null here and fails the first
            // check.
            var request = model as GetRecordsRequest;

            if (request == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (string.IsNullOrWhiteSpace(request.AppKey))
            {
                result.InnerMessage = "【接口请求授权的唯一key】 必须传参";
            }
            else if (request.StartTime < 0)
            {
                result.InnerMessage = "【开始时间】 必须传参";
            }
            else if (request.EndTime < 0)
            {
                result.InnerMessage = "【结束时间】 必须传参";
            }
            else if (request.CurrentPage < 1)
            {
                result.InnerMessage = "【当前页码】 必须传参";
            }
            else if (request.PageSize < 1)
            {
                result.InnerMessage = "【每页最大记录数】 必须传参";
            }
            else
            {
                result.SetCode(Code.Success);
            }

            return result;
        }
    }
}
