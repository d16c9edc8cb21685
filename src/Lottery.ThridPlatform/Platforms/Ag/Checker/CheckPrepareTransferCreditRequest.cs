/*
 * Validates a prepare-transfer request field by field and stops at the first problem, writing its
 * message into InnerMessage. A blank GameCategory is filled in as a side effect, and the currency
 * must appear in CurrencyManager.CurrencyList.
 */
using System;
using System.Linq;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Configs;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag.Checker
{
    internal class CheckPrepareTransferCreditRequest : IModelChecker
    {
        /// <summary>
        /// The checks run in a fixed order, and each else-if runs only when every earlier test
        /// passed, so only the first error is reported.
        /// </summary>
        public Result Check(IModel model)
        {
            var result = new Result();
            if (model == null)
                result.InnerMessage = "ag参数 没有传参";
            else
            {
                var m = model as PrepareTransferCreditRequest;
                if (string.IsNullOrWhiteSpace(m.LoginName))
                    result.InnerMessage = "登录用户名 必须传参";
                else if (string.IsNullOrWhiteSpace(m.Password))
                    result.InnerMessage = "登录密码 必须传参";
                else if (string.IsNullOrWhiteSpace(m.BillNo))
                    result.InnerMessage = "序列 必须传参";
                else if (string.IsNullOrWhiteSpace(m.Type))
                    result.InnerMessage = "转账类型 必须传参";
                else if (!new string[] { "IN", "OUT" }.Any(s => s == m.Type))
                    result.InnerMessage = "转账类型 传参错误，值必须为IN或OUT，区分大小写";
                else if (string.IsNullOrWhiteSpace(m.Credit))
                    result.InnerMessage = "转款额度 必须传参";
                else if (decimal.TryParse(m.Credit, out _) == false)
                    result.InnerMessage = "转款额度 格式错误";
                else if (string.IsNullOrWhiteSpace(m.AcType))
                    result.InnerMessage = "账号类型 必须传参";
                else if (new string[] { "1", "0" }.Any(s => s == m.AcType) == false)
                    result.InnerMessage = $"账号类型 传参错误，值必须为0或1";
                else if (!string.IsNullOrWhiteSpace(m.FixCredit) && decimal.TryParse(m.FixCredit, out _) == false)
                    result.InnerMessage = "不可用额度 格式错误";
                else
                {
                    // This writes "0" back into the caller's model before the range check, so a
                    // blank category passes and is sent as "0".
                    if (string.IsNullOrWhiteSpace(m.GameCategory))
                        m.GameCategory = "0";
                    if (new string[] { "1", "0" }.Any(s => s == m.GameCategory) == false)
                        result.InnerMessage = $"游戏类型 传参错误，值必须为0或1";
                    else
                    {
                        // SingleOrDefault throws if more than one currency in the list has this
                        // code, and returns null when none match, which gives the invalid-currency
                        // message.
                        var currency = CurrencyManager.CurrencyList.SingleOrDefault(t => t.Code == m.Cur);
                        if (currency == null)
                            result.InnerMessage = $"币种编码：【{m.Cur}】 无效";
                    }

                }
            }

            return result;
        }
    }

}
