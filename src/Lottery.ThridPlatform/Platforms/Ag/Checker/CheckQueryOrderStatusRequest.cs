/*
 * Validates a query-order-status request, requiring BillNo and an AcType of "0" or "1" before
 * checking the currency code against CurrencyManager.CurrencyList. Only the first failing check
 * sets InnerMessage.
 */
using System.Linq;
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ag.Configs;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Platforms.Ag.Checker
{
    internal class CheckQueryOrderStatusRequest : IModelChecker
    {
        public Result Check(IModel model)
        {
            var result = new Result();
            if (model == null)
                result.InnerMessage = "ag参数 没有传参";
            else
            {
                var m = model as QueryOrderStatusRequest;
                // Unlike the transfer checkers, this one does not require LoginName or Password.
                if (string.IsNullOrWhiteSpace(m.BillNo))
                    result.InnerMessage = "序列 必须传参";
                else if (string.IsNullOrWhiteSpace(m.AcType))
                    result.InnerMessage = "账号类型 必须传参";
                else if (new string[] { "1", "0" }.Any(s => s == m.AcType) == false)
                    result.InnerMessage = $"账号类型 传参错误，值必须为0或1";
                else
                {
                    // Reached only after the earlier checks pass. A code with no match yields the
                    // invalid-currency message, and more than one match makes SingleOrDefault
                    // throw.
                    var currency = CurrencyManager.CurrencyList.SingleOrDefault(t => t.Code == m.Cur);
                    if (currency == null)
                        result.InnerMessage = $"币种编码：【{m.Cur}】 无效";
                }
            }

            return result;
        }
    }

}
