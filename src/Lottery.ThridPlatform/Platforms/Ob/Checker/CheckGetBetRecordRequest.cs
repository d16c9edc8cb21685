/*
 * Validates a bet-record query: StartTime and EndTime must be non-blank, and Timestamp must print
 * as exactly 13 digits. The first failing check sets InnerMessage and ends the chain. Only a model
 * that passes all three checks reaches SetCode(Success).
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;

namespace Lottery.ThridPlatform.Platforms.Ob.Checker
{
    /// <summary>
    /// 查询记录检查
    /// </summary>
    class CheckGetBetRecordRequest : Lottery.ThridPlatform.Checker.IModelChecker
    {
        /// <summary>
        /// 检查查询记录的查询记录
        /// </summary>
        /// <param name="model">打单参数</param>
        /// <returns>检查结果</returns>
        public Result Check(IModel model)
        {
            var result = new Result();
            // Any other model type casts to null and is reported as missing.
            GetBetRecordRequest data = model as GetBetRecordRequest;
            if (data == null)
            {
                result.InnerMessage = "信息不可为空";
            }
            else if (data.StartTime.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【开始时间】 必须是有效13位时间戳";
            }
            else if (data.EndTime.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "【结束时间】 必须是有效13位时间戳";
            }
            else if (data.Timestamp.ToString().Length != 13)
            {
                // Reached when the decimal text of Timestamp is not 13 characters long. A
                // millisecond value such as 1700000000000 passes, while a seconds value such as
                // 1700000000, or 0, lands here.
                result.InnerMessage = "【时间戳】 必须是有效13位时间戳";
            }
            else
            {
                result.SetCode(Code.Success);
            }
            return result;
        }
    }
}
