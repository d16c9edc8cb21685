/*
 * Fetches a player's details from the Ebet platform. Callers set Model to a UserInfoRequest and
 * call Execute. Execute validates it, signs username followed by timestamp, posts the JSON to the
 * userinfo endpoint and, on success, stores the parsed reply as Value. An empty reply, a null
 * parsed body or any status other than "200" returns early with only an InnerMessage, while a
 * thrown exception sets FailServer.
 */
using System;
using System.Web;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Platforms.Ebet.Crypto;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;
using Lottery.ThridPlatform.Platforms.Ebet.ErrorMsg;
using Newtonsoft.Json;
using Lottery.Lib.Serializer;
using NLog;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Checker;

namespace Lottery.ThridPlatform.Platforms.Ebet.Api
{
    /// <summary>
    /// 用户信息
    /// </summary>
    class UserInfo<TResponse> : EbetPlatformApiBase<IModel, TResponse> where TResponse : Result<UserInfoResponse>, new()
    {
        /// <summary>
        /// Set by the caller before Execute; Execute writes its signature field.
        /// </summary>
        public UserInfoRequest Model = null;

        public UserInfo(EbetSetting setting) : base(setting)
        {
        }

        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckUserInfoRequest();
            }
        }

        protected override string Url
        {
            get
            {
                return Setting.ApiUrl + "/userinfo";
            }
        }

        public override TResponse Execute()
        {
            var result = new TResponse();
            var checkResult = ModelChecker.Check(Model);
            if (checkResult.Code != Code.Success)
            {
                // Returns the checker's result unchanged, so no request is sent for an invalid
                // model.
                result.SetResult(checkResult);
                return result;
            }
            try
            {
                // Username and timestamp are joined with no separator before signing, so username
                // "alice" and timestamp "1500000000" sign the string "alice1500000000".
                Model.signature = RsaEncrypt.SignAndHash(Model.username + Model.timestamp, Setting.PriKey);

                var jsonModel = JsonConvert.SerializeObject(Model);
                var jsonResult = Post(jsonModel);
                if (jsonResult.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }

                var data = JsonConvert.DeserializeObject<UserInfoResponse>(jsonResult);
                if (data == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }

                // Unlike the transfer status call, only "200" is accepted; other codes are mapped
                // to text by UserInfoStatusMsg.
                if (data.Status != "200")
                {
                    result.InnerMessage = UserInfoStatusMsg.GetErrorMessage(data.Status);
                    return result;
                }

                result.Value = data;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }
    }
}
