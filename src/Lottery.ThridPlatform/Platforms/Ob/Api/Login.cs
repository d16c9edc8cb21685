/*
 * Logs a player into the Ob game through its SDK and returns the game URL. Execute validates Model
 * with CheckLoginRequest, then builds a LoginReq from the player fields in Model, the currency and
 * merchant credentials in Setting, and the parsed enums. It calls GameService.Login and puts the
 * reply's Url in a Success result. Each failure branch throws rather than returning an error
 * result. Model must be assigned before Execute.
 */
using game_sdk.req.common;
using game_sdk.service;
using game_sdk.enums;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;
using Lottery.Api;
using Lottery.Lib.Response;
using System;

namespace Lottery.ThridPlatform.Platforms.Ob.Api
{
    internal class Login<TResponse> : ObPlatformApiBase<IModel, TResponse> where TResponse : Result<string, LoginRequest>, new()
    {
        public LoginRequest Model = null;
        public Login(ObSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker { get => new CheckLoginRequest(); }
        public override TResponse Execute()
        {
            var result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {   
                result.SetResult(checkResult);
                // Validation failure is raised as an Exception carrying InnerMessage, before
                // anything is sent.
                throw new System.Exception(checkResult.InnerMessage);
            }
            // Lang and DeviceType come from Model, while Currency, Version and GameType come from
            // Setting. All are parsed by case-sensitive name, so any unmatched string throws
            // ArgumentException before the SDK call.
            var req = new LoginReq
            {
                LoginName = this.Model.LoginName,
                Password = this.Model.Password,
                NickName = this.Model.NickName,
                Lang = (LanguageEnum)Enum.Parse(typeof(LanguageEnum), this.Model.Lang),
                DeviceType = (DeviceTypeEnum)Enum.Parse(typeof(DeviceTypeEnum), this.Model.DeviceType),
                Currency = (CurrencyEnum)Enum.Parse(typeof(CurrencyEnum), this.Setting.Currency),
                Backurl = this.Model.BackUrl,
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
            var res = service.Login(req);
            // A null reply and a non-200 code both throw, so the URL is returned only on code 200.
            if (res == null)
            {
                result.InnerMessage = "没有返回任何信息";
                throw new System.Exception(result.InnerMessage);
            }
            else if (res.Code != 200)
            {
                throw new System.Exception(res.Message);
            }
            result.Value = res.Url;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
