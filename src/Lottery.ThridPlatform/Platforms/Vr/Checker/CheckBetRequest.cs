/*
 * Validates a bet-record query before it is passed on. The checks run in a fixed order, and the
 * first failure writes its message to InnerMessage and jumps to the single return, so a caller
 * sees only the first problem. Start and end times must match the exact pattern. A channel filter
 * must name a channel in ChannelManager.ChannelList and then needs an issue number. Player name,
 * state, page and page size are range-checked. When every check passes, the Result comes back as
 * constructed, with no message set.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Configs;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Checker
{
    internal class CheckBetRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var r = new Result();
            if (model == null)
            {
                r.InnerMessage = "ag参数 没有传参";
                goto LastLabel;
            }

            // The model must be a BetRequest: any other IModel makes m null, and the next property
            // read throws instead of giving a message.
            var m = model as BetRequest;
            if (string.IsNullOrWhiteSpace(m.StartTime))
            {
                r.InnerMessage = "【查询的起始时间】 必须传参";
                goto LastLabel;
            }

            try
            {
                // The parsed value is discarded; the call only proves the text fits the pattern,
                // with T and Z taken literally, and any parse exception becomes the format
                // message.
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


            // -1 means no channel filter; any other value, including 0, must match a channel Id,
            // so 25 or 28, which are absent from the list, are rejected.
            if (m.ChannelId != -1)
            {
                var channel = ChannelManager.ChannelList.SingleOrDefault(t => t.Id == m.ChannelId);
                if (channel == null)
                {
                    r.InnerMessage = "频道ID：【" + m.ChannelId + "】 值无效";
                    goto LastLabel;
                }

                // The issue number is required only when a real channel is named; with -1 it may
                // be empty.
                if (string.IsNullOrWhiteSpace(m.IssueNumber))
                {
                    r.InnerMessage = "在指定频道的情况下，【期号】 必须传参";
                    goto LastLabel;
                }
            }

            if (string.IsNullOrWhiteSpace(m.PlayerName))
            {
                r.InnerMessage = "【玩家名称】 必须传参";
                goto LastLabel;
            }

            // The name must be 4 to 128 ASCII letters or digits: "abc" fails on length and "ab_cd"
            // fails on the underscore.
            var regex = new Regex("^[A-Za-z0-9]{4,128}$");
            if (!regex.IsMatch(m.PlayerName))
            {
                r.InnerMessage = "【玩家名称】 只能使用 英文字母和数字，且最小长度不能小于4，最大长度不能超过128";
                goto LastLabel;
            }

            // Allowed states are -1, 0, 1, 2 and 3; a state of 4 fails.
            if (!new int[] { -1, 0, 1, 2, 3 }.Any(t => t == m.State))
            {
                r.InnerMessage = "投注单状态：【" + m.State + "】 值无效";
                goto LastLabel;
            }

            // Page 0 is accepted; only negative pages fail.
            if (m.RecordPage < 0)
            {
                r.InnerMessage = "【查询的页数】 不能小于0";
                goto LastLabel;
            }

            // Only an upper bound is checked: 1000 passes and 1001 fails.
            if (m.RecordCountPerPage > 1000)
            {
                r.InnerMessage = "【查询的数量】 不能大于1000";
                goto LastLabel;
            }

            LastLabel:
            return r;
        }
    }
}
