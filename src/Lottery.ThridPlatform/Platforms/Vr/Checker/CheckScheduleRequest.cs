/*
 * Validates a schedule query with the same steps as the donate checker: exact-pattern times, a
 * span under 24 hours, an optional channel that must exist, and a player name of 4 to 128 ASCII
 * letters or digits. It also requires a state from -1 to 3 and a page size of at most 500. The
 * first failing rule writes its message and jumps to LAST_LABEL; a passing request returns the
 * Result as constructed.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Configs;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Checker
{
    internal class CheckScheduleRequest : IModelChecker
    {
        public Lib.Response.Result Check(IModel model)
        {
            var r = new Lib.Response.Result();
            if (model == null)
            {
                r.InnerMessage = "ag参数 没有传参";
                goto LAST_LABEL;
            }

            // Any IModel other than ScheduleRequest leaves m null, and the next property read
            // throws.
            var m = model as ScheduleRequest;
            if (string.IsNullOrWhiteSpace(m.StartTime))
            {
                r.InnerMessage = "【查询的起始时间】 必须传参";
                goto LAST_LABEL;
            }
            try
            {
                DateTime.ParseExact(m.StartTime, "yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                r.InnerMessage = "【查询的起始时间】 格式不正确";
                goto LAST_LABEL;
            }

            if (string.IsNullOrWhiteSpace(m.EndTime))
            {
                r.InnerMessage = "【查询的结束时间】 必须传参";
                goto LAST_LABEL;
            }
            try
            {
                DateTime.ParseExact(m.EndTime, "yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                r.InnerMessage = "【查询的结束时间】 格式不正确";
                goto LAST_LABEL;
            }
            // The span is end minus start from a lenient re-parse, so an end earlier than the
            // start gives a negative span and passes; times exactly 24 hours apart fail.
            var timeSpan = Convert.ToDateTime(m.EndTime) - Convert.ToDateTime(m.StartTime);
            if (timeSpan.TotalHours >= 24)
            {
                r.InnerMessage = "结束时间与起始时间不能相差超过 24 小时";
                goto LAST_LABEL;
            }

            // -1 skips the lookup; 0 and ids missing from the list, such as 28, fail.
            if (m.ChannelId != -1)
            {
                var channel = ChannelManager.ChannelList.SingleOrDefault(t => t.Id == m.ChannelId);
                if (channel == null)
                {
                    r.InnerMessage = "频道ID：【" + m.ChannelId + "】 值无效";
                    goto LAST_LABEL;
                }
            }

            if (string.IsNullOrWhiteSpace(m.PlayerName))
            {
                r.InnerMessage = "【玩家名称】 必须传参";
                goto LAST_LABEL;
            }

            var regex = new Regex("^[A-Za-z0-9]{4,128}$");
            if (!regex.IsMatch(m.PlayerName))
            {
                r.InnerMessage = "【玩家名称】 只能使用 英文字母和数字，且最小长度不能小于4，最大长度不能超过128";
                goto LAST_LABEL;
            }

            // Allowed states are -1, 0, 1, 2 and 3; 4 fails.
            if (!new int[] { -1, 0, 1, 2, 3 }.Any(t => t == m.State))
            {
                r.InnerMessage = "追号单状态：【" + m.State + "】 值无效";
                goto LAST_LABEL;
            }

            if (m.RecordPage < 0)
            {
                r.InnerMessage = "【查询的页数】 不能小于0";
                goto LAST_LABEL;
            }

            // The cap here is 500, half of the bet checker's 1000; 500 itself passes and 501
            // fails.
            if (m.RecordCountPerPage > 500)
            {
                r.InnerMessage = "【查询的数量】 不能大于500";
                goto LAST_LABEL;
            }

        LAST_LABEL:
            return r;
        }
    }
}
