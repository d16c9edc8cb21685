/*
 * Shared implementation behind every AG platform variant. The constructor stores the settings and
 * validates them with AgChecker, throwing before the object can be used. Each operation wraps its
 * request in the matching generic API object built from those settings, runs Execute and returns
 * its AgResult. Variants override the virtual operations to add their own argument rules, then
 * defer to these versions.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using System;
    using Lottery.ThridPlatform.Checker;
    using Dto;
    using Lottery.Lib.Response;

    internal abstract class AgPlatformBase : PlatformBase, IAgPaltform, IAgApi
    {
        internal AgPlatformBase(AgSettings settings)
        {
            this.Setting = settings;
            // Runs after Setting is assigned because the checker reads the stored settings; a
            // failure's message becomes the text of the thrown exception.
            var result = this.SettingChecker.Check(this.Setting);
            if (result.Code != Code.Success)
            {
                throw new Exception(result.InnerMessage);
            }
        }

        protected override ISettingChecker SettingChecker
        {
            // A new checker is built on each access; AgChecker holds no state, so nothing carries
            // over between checks.
            get { return new AgChecker(); }
        }

        protected abstract AgPlatformType AgType
        {
            get;
        }

        protected AgSettings Setting { get; set; }

        public virtual AgResult CheckOrCreateGameAccout(GameAccoutRequest model)
        {
            // Every operation hands the same Setting object to its API call, so all calls from one
            // platform share the same keys and URLs.
            var api = new Api.CheckOrCreateGameAccout<GameAccoutRequest, AgResult>(this.Setting) { Model = model };
            var result = api.Execute();
            return result;
        }

        public virtual AgResult GetBalance(BalanceRequest model)
        {
            var api = new Api.GetBalance<BalanceRequest, AgResult>(this.Setting) { Model = model };
            var result = api.Execute();
            return result;
        }

        public virtual AgResult PrepareTransferCredit(PrepareTransferCreditRequest model)
        {
            var api = new Api.PrepareTransferCredit<PrepareTransferCreditRequest, AgResult>(this.Setting) { Model = model };
            var result = api.Execute();
            return result;
        }

        public virtual AgResult TransferCreditConfirm(TransferCreditConfirmRequest model)
        {
            var api = new Api.TransferCreditConfirm<TransferCreditConfirmRequest, AgResult>(this.Setting) { Model = model };
            var result = api.Execute();
            return result;
        }

        public virtual AgResult QueryOrderStatus(QueryOrderStatusRequest model)
        {
            var api = new Api.QueryOrderStatus<QueryOrderStatusRequest, AgResult>(this.Setting) { Model = model };
            var result = api.Execute();
            return result;
        }

        public virtual AgResult ForwardGame(ForwardGameRequest model)
        {
            var api = new Api.ForwardGame<ForwardGameRequest, AgResult>(this.Setting) { Model = model };
            var result = api.Execute();
            return result;
        }
    }
}
