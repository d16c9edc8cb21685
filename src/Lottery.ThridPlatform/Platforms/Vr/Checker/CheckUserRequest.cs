/*
 * Validates a user request by checking only the player name: it must be present and consist of 4
 * to 128 ASCII letters or digits, so "abc" fails and "abc1" passes. A failure sets InnerMessage; a
 * pass returns the Result as constructed.
 */
using System.Text.RegularExpressions;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Configs;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Checker
{
    internal class CheckUserRequest : IModelChecker
    {
        public Lib.Response.Result Check(IModel model)
        {
            var r = new Lib.Response.Result();
            if (model == null)
            {
                r.InnerMessage = "ag参数 没有传参";
                goto LastLabel;
            }

            // Any other IModel type leaves m null, and the next read throws.
            var m = model as UserRequest;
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

        LastLabel:
            return r;
        }
    }
}
