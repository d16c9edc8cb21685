/*
 * Bbin variant of the AG platform. It adds password rules to account creation and a bill-number
 * rule to transfer preparation, then defers to the shared operations. Other operations are
 * inherited unchanged, and these failures throw instead of returning a failed AgResult.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using System;
    using Dto;
    using RegEx = System.Text.RegularExpressions.Regex;

    internal class Bbin : AgPlatformBase
    {
        internal Bbin(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Bbin; }
        }

        public override AgResult CheckOrCreateGameAccout(GameAccoutRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }

            if (string.IsNullOrWhiteSpace(model.Password))
            {
                throw new Exception("游戏密码必须传参");
            }
            // Letters, digits and hyphens only, 6 to 12 characters: "abc-1234" passes, "abc12" is
            // too short and "abc_123" fails on the underscore.
            RegEx pwdRegex = new RegEx("^[A-Za-z0-9-]{6,12}$");
            var pwdMatch = pwdRegex.Match(model.Password);
            if(!pwdMatch.Success)
            {
                throw new Exception("密码 必须是由英文或数字组成，且长度在6到12位之间");
            }

            return base.CheckOrCreateGameAccout(model);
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
            // The pattern is unanchored, so only the first run of digits is measured: "A123B"
            // passes with "123", and a run of 20 digits fails the length check.
            RegEx billNoRegex = new RegEx(@"\d+");
            var billMatch = billNoRegex.Match(model.BillNo);
            if (!billMatch.Success)
            {
                throw new Exception("序列 必须是由数字组成，且长度不能超出19位");
            }
            var billNo = billMatch.Value;
            if(billNo.Length > 19)
            {
                throw new Exception("序列 必须是由数字组成，且长度不能超出19位");
            }

            return base.PrepareTransferCredit(model);
        }
    }
}
