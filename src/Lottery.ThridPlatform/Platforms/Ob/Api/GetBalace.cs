/*
 * Queries a player's balance through the Ob game SDK. Execute validates Model with
 * CheckGetBalanceRequest, copies it and the merchant credentials from Setting into a BalanceReq,
 * calls GameService.Balance and returns the balance in a Success result. Every failure branch,
 * whether validation, a null reply or a non-200 code, ends in an exception rather than a returned
 * error result. Model must be assigned before Execute is called.
 */
using game_sdk.req.common;
using game_sdk.service;
using game_sdk.enums;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;
using Lottery.Api;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.Ob.Api
{
    internal class GetBalace<TResponse> : ObPlatformApiBase<IModel, TResponse> where TResponse : Result<decimal, GetBalaceRequest>, new()
    {
        public GetBalaceRequest Model = null;
        public GetBalace(ObSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker { get => new CheckGetBalanceRequest(); }
        public override TResponse Execute()
        {
            var result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {   
                result.SetResult(checkResult);
                // Validation failure surfaces to the caller as an Exception carrying the checker's
                // InnerMessage.
                throw new System.Exception(checkResult.InnerMessage);
            }
            // Version and GameType are parsed as enum names with case-sensitive Enum.Parse. A
            // setting that matches no member throws ArgumentException before any request is sent.
            var req = new BalanceReq
            {
                LoginName = this.Model.LoginName,
                Password = this.Model.Password,
                Timestamp = this.Model.Timestamp,
                MerchantCode = this.Setting.MerchantCode,
                LoginIp = this.Model.LoginIp,
                Host = this.Setting.ApiUrl,
                Md5Key = this.Setting.Md5Key,
                AesKey = this.Setting.AesKey,
                VersionEnum = (VersionEnum)System.Enum.Parse(typeof(VersionEnum), this.Setting.Version),
                GameTypeEnum = (GameTypeEnum)System.Enum.Parse(typeof(GameTypeEnum), this.Setting.GameType)
            };
            var service = new GameService();
            var res = service.Balance(req);
            // A null reply and any code other than 200 are both treated as failures.
            if (res == null)
            {
                result.InnerMessage = "没有返回任何信息";
                throw new System.Exception(result.InnerMessage);
            }
            else if (res.Code != 200)
            {
                throw new System.Exception(res.Message);
            }
            // Value is set only after a 200 reply, together with the Success code.
            result.Value = res.Balance;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
