/*
 * Validates a game-record query before it is sent: the first failing rule sets a message and
 * returns at once, and only a request passing every rule gets the Success code.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;

namespace Lottery.ThridPlatform.Platforms.YunJi.Checker
{
    internal class CheckGetRecordRequest : IModelChecker
    {
        public Lib.Response.Result Check(IModel model)
        {
            var result = new Lib.Response.Result();
            var m = model as GetRecordsRequest;
            if (m == null)
            {
                result.InnerMessage = "信息不可为空";
                return result;
            }
            if (string.IsNullOrWhiteSpace(m.AppKey))
            {
                result.InnerMessage = "【接口请求授权的唯一key】 必须传参";
                return result;
            }
            // Only negative times are rejected, so 0 passes; the two times are not compared, so
            // EndTime may precede StartTime.
            if (m.StartTime < 0)
            {
                result.InnerMessage = "【开始时间】 必须传参";
                return result;
            }
            if (m.EndTime < 0)
            {
                result.InnerMessage = "【结束时间】 必须传参";
                return result;
            }
            // Pages are counted from 1, matching the default of GetGameRecords; PageSize must also
            // be at least 1.
            if (m.CurrentPage < 1)
            {
                result.InnerMessage = "【当前页码】 必须传参";
                return result;
            }
            if (m.PageSize < 1)
            {
                result.InnerMessage = "【每页最大记录数】 必须传参";
                return result;
            }
            result.SetCode(Lib.Response.Code.Success);
            return result;
        }
    }
}
