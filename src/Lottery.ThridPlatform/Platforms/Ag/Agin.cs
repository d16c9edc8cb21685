/*
 * Agin variant of the AG platform, which puts argument checks in front of every inherited
 * operation. Each override throws when the request is null or when AcType is "0", so only other
 * account types reach the shared API calls. PrepareTransferCredit also requires a Credit with no
 * decimal point for OUT transfers. All of these checks throw exceptions instead of returning a
 * failed AgResult.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using System;
    using Lottery.ThridPlatform.Platforms.Ag.Dto;

    internal class Agin : AgPlatformBase
    {
        internal Agin(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Agin; }
        }

        public override AgResult CheckOrCreateGameAccout(GameAccoutRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            // Only the exact string "0" is refused; null or any other value passes on to the base
            // call.
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }
            return base.CheckOrCreateGameAccout(model);
        }

        public override AgResult GetBalance(BalanceRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }
            return base.GetBalance(model);
        }

        public override AgResult PrepareTransferCredit(PrepareTransferCreditRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            // The comparison is case-sensitive, so a Type of "out" skips these credit checks, and
            // any Type other than "OUT" leaves Credit unchecked here.
            if (model.Type == "OUT")
            {
                if (string.IsNullOrWhiteSpace(model.Credit))
                {
                    throw new Exception("转账额度必须传参");
                }
                // Any dot rejects the amount: "100" passes, while "100.00" and "100.5" both throw.
                if (model.Credit.IndexOf('.') >= 0)
                {
                    throw new Exception("当转账类型是OUT，且为Agin平台时，转账额度不能带有小数");
                }
            }
            // This runs after the credit checks, so an OUT request with a bad credit reports the
            // credit error even when AcType is "0".
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }
            return base.PrepareTransferCredit(model);
        }

        public override AgResult TransferCreditConfirm(TransferCreditConfirmRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }
            return base.TransferCreditConfirm(model);
        }

        public override AgResult QueryOrderStatus(QueryOrderStatusRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }
            return base.QueryOrderStatus(model);
        }

        public override AgResult ForwardGame(ForwardGameRequest model)
        {
            if (model == null)
            {
                throw new Exception("参数未初始化");
            }
            if (model.AcType == "0")
            {
                throw new Exception("Agin平台的试玩账号，不提供转账功能");
            }
            return base.ForwardGame(model);
        }
    }
}
