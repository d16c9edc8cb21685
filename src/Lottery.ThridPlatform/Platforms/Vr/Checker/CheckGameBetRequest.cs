/*
 * Validates a game-bet query: both times must be present and match the exact pattern, the page
 * must not be negative, and the page size must not exceed 1000. Each failure sets InnerMessage and
 * jumps past the success step, so only a request that passes every check gets Code.Success set.
 */
using System;
using System.Globalization;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Checker
{
    internal class CheckGameBetRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var r = new Result();
            if (model == null)
            {
                r.InnerMessage = "vr参数 没有传参";
                goto LastLabel;
            }

            // Any IModel other than GameBetRequest leaves m null, and the next read throws.
            var m = model as GameBetRequest;
            if (string.IsNullOrWhiteSpace(m.StartTime))
            {
                r.InnerMessage = "【查询的起始时间】 必须传参";
                goto LastLabel;
            }

            try
            {
                DateTime.ParseExact(m.StartTime, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.CurrentCulture);
            }
            catch
            {
                r.InnerMessage = "【查询的起始时间】 格式不正确";
                goto LastLabel;
            }

            if (string.IsNullOrWhiteSpace(m.EndTime))
            {
                r.InnerMessage = "【查询的结束时间】 必须传参";
                goto LastLabel;
            }
            try
            {
                DateTime.ParseExact(m.EndTime, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.CurrentCulture);
            }
            catch
            {
                r.InnerMessage = "【查询的结束时间】 格式不正确";
                goto LastLabel;
            }
           
            if (m.RecordPage < 0)
            {
                r.InnerMessage = "【查询的页数】 不能小于0";
                goto LastLabel;
            }

            // Only the upper bound is checked; a page size of 0 or below is not rejected here.
            if (m.RecordCountPerPage > 1000)
            {
                r.InnerMessage = "【查询的数量】 不能大于1000";
                goto LastLabel;
            }

            // Reached only by falling through every check, since each goto skips this line.
            r.SetCode(Code.Success);

        LastLabel:
            return r;
        }
    }
}
