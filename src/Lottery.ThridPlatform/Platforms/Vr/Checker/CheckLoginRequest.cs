/*
 * Validates a login request. The player name must be 4 to 128 ASCII letters or digits and the
 * login time must match the exact pattern. Optional odds, channel and departure URL are checked
 * only when given. Checks stop at the first failure, whose message goes to InnerMessage; a passing
 * request returns the Result as constructed.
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
    internal class CheckLoginRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var r = new Result();
            if (model == null)
            {
                r.InnerMessage = "ag参数 没有传参";
                goto LastLabel;
            }

            // Any IModel other than LoginRequest leaves m null, and the next read throws.
            var m = model as LoginRequest;
            if (string.IsNullOrWhiteSpace(m.PlayerName))
            {
                r.InnerMessage = "【玩家名称】 必须传参";
                goto LastLabel;
            }

            var regex = new Regex("^[A-Za-z0-9]{4,128}$");
            if (!regex.IsMatch(m.PlayerName))
            {
                r.InnerMessage = "【玩家名称】 只能使用 英文字母和数字，且最小长度不能小于4，最大长度不能超过128";
                goto LastLabel;
            }

            if (string.IsNullOrWhiteSpace(m.LoginTime))
            {
                r.InnerMessage = "【登入时间】 必须传参";
                goto LastLabel;
            }

            try
            {
                DateTime.ParseExact(m.LoginTime, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.CurrentCulture);
            }
            catch
            {
                r.InnerMessage = "【登入时间】 格式不正确";
                goto LastLabel;
            }

            // Null odds are allowed; a supplied value of 0 or less fails.
            if (m.PlayerOdds != null)
            {
                if (m.PlayerOdds.Value <= 0)
                {
                    r.InnerMessage = "【玩家赔率】 必须大于0";
                    goto LastLabel;
                }
            }

            // Both null and 0 mean no channel and skip the lookup; any other value must be an Id
            // in ChannelManager.ChannelList, so 25 fails.
            if (m.ChannelId != null)
            {
                if (m.ChannelId.Value != 0)
                {
                    var channel = ChannelManager.ChannelList.SingleOrDefault(t => t.Id == m.ChannelId.Value);
                    if (channel == null)
                    {
                        r.InnerMessage = "频道ID：【" + m.ChannelId + "】 值无效";
                        goto LastLabel;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(m.DepartureUrl))
            {
                var urlRegex = new Regex(@"(https?)://[-A-Za-z0-9+&@#/%?=~_|!:,.;]+[-A-Za-z0-9+&@#/%=~_|]");
                if (!urlRegex.IsMatch(m.DepartureUrl))
                {
                    r.InnerMessage = "【来源网址】 格式不正确，必须是以 http:// 或 https:// 开头的完整 URL 地址";
                    goto LastLabel;
                }
            }

        LastLabel:
            return r;
        }
    }
}
