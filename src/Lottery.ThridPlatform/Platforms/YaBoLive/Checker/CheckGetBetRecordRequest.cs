/*
 * Validates a bet-history request before it is sent. It casts the model, then checks start time,
 * end time and timestamp in turn, returning at the first missing value with its message.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YaBoLive;
using Lottery.ThridPlatform.Platforms.YaBoLive.Dto;

namespace Lottery.ThridPlatform.Platforms.YaBoLive.Checker
{
    class CheckGetBetRecordRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            Result result = new Result();
            GetBetRecordRequest _model = model as GetBetRecordRequest;
            // A null model and a model of another type both fail here, because the cast yields
            // null for each.
            if (_model == null) { result.InnerMessage = "信息不可为空"; return result; }

            if (string.IsNullOrWhiteSpace(_model.StartTime))
            {
                result.InnerMessage = "【开始时间】 必须传参"; return result;
            }
            if (_model.EndTime.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【结束时间】 必须传参"; return result;
            }
            if (_model.Timestamp.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【时间戳】 必须传参"; return result;
            }

            result.SetCode(Code.Success);
            return result;
        }
    }
}
