/*
 * Validates a channel request by requiring CurrentTime to be present and to parse with the exact
 * pattern used across these checkers. The first failure sets InnerMessage and returns, and a
 * passing request returns the Result as constructed.
 */
using System;
using System.Globalization;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Checker
{
    internal partial class CheckChannelRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var r = new Result();
            if (model == null)
            {
                r.InnerMessage = "vr参数 没有传参";
                goto LastLabel;
            }

            // Any IModel other than ChannelRequest leaves m null, and the next property read
            // throws.
            var m = model as ChannelRequest;
            if (string.IsNullOrWhiteSpace(m.CurrentTime))
            {
                r.InnerMessage = "【当前时间】 必须传参";
                goto LastLabel;
            }

            try
            {
                DateTime.ParseExact(m.CurrentTime, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.CurrentCulture);
            }
            catch
            {
                r.InnerMessage = "【当前时间】 格式不正确";
                goto LastLabel;
            }

            LastLabel:
            return r;
        }
    }
}
