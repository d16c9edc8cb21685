/*
 * Nmge variant of the AG platform. Only transfer preparation adds a check, which requires a BillNo
 * whose first digit run has at most 8 digits; failures throw.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using System;
    using Lottery.ThridPlatform.Platforms.Ag.Dto;
    using RegEx = System.Text.RegularExpressions.Regex;

    internal class Nmge : AgPlatformBase
    {
        internal Nmge(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Nmge; }
        }

        public override AgResult PrepareTransferCredit(PrepareTransferCreditRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            if (string.IsNullOrWhiteSpace(model.BillNo))
            {
                throw new Exception("序列 必须传参");
            }
            // Unanchored match: "X12345678Y" passes on its 8 digits while "123456789" fails, and
            // non-digits around the run are not rejected.
            RegEx billNoRegex = new RegEx(@"\d+");
            var billMatch = billNoRegex.Match(model.BillNo);
            if (!billMatch.Success)
            {
                throw new Exception("序列 必须是由数字组成，且长度不能超出8位");
            }
            var billNo = billMatch.Value;
            if (billNo.Length > 8)
            {
                throw new Exception("序列 必须是由数字组成，且长度不能超出8位");
            }

            return base.PrepareTransferCredit(model);
        }
    }
}
