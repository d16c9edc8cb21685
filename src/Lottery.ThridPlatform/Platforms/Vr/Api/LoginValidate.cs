/*
 * Validates a player login with the remote platform and then asks it to kick that player. Execute
 * checks the LoginRequest and posts the form body built by Data to the login-validate URL. It then
 * decrypts the reply and stores it in both InnerMessage and Value. When the decrypted text is not
 * blank, it runs a KickUser request for the same player name with the same settings. Model must be
 * set before Execute.
 */
using System;
using System.Web;
using Lottery.Api.Http;
using Lottery.ThridPlatform.Platforms.Vr.Crypto;
using Lottery.Lib.Response;
using Lottery.Lib.Security.Crypto;
using Lottery.Lib.Extentions;
using Lottery.Lib.Serializer;
using Lottery.ThridPlatform.Util;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Vr.Checker;
using System.Xml.Serialization;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Platforms.Vr.Api
{
    /// <summary>
    /// 登录验证
    /// </summary>
    /// <typeparam name="TRequest"></typeparam>
    /// <typeparam name="TResponse"></typeparam>
    internal class LoginValidate<TRequest, TResponse> :
        VrPlatformApiBase<TRequest, TResponse>
        where TRequest : LoginRequest
        where TResponse : Result<string>, new()
    {
        public LoginValidate(VrSettings setting) : base(setting) { }
        protected IModelChecker ModelChecker
        {
            get
            {
                return new LoginRequestChecker();
            }
        }
        protected string Url
        {
            get
            {
                return Setting.RemoteUrl + "/login/msLoginValidate.do";
            }
        }

        protected string Data
        {
            get
            {
                // Null PlayerOdds or ChannelId interpolate as empty text. For example, PlayerName
                // a, LoginTime t and no odds or channel give
                // playerName=a&loginTime=t&playerOdds=&channelId=.
                string common = $"playerName={Model.PlayerName}&loginTime={Model.LoginTime}&playerOdds={Model.PlayerOdds}&channelId={Model.ChannelId}";
                // Only the player fields are encrypted; the merchant Id is sent in clear beside
                // them.
                string params_value = VrEncrypt.Encrypt(common).CXUrlEncode();
                return $"id={Setting.Id}&params_value={params_value}";
            }
        }

        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            try
            {
                var result = ModelChecker.Check(Model);
                // A failed check is copied onto the response and no HTTP call is made.
                if (result.Code != Code.Success)
                {
                    response.SetResult(result);
                    return response;
                }
                var s = HttpPost.Post(Url, Data);
                var value = VrDecrpt.Decrypt(s);
                response.InnerMessage = value;
                response.Value = value;
                // A blank decrypted reply skips the kick and falls through to the final return.
                if (!value.IsNullOrWhiteSpace())
                {
                    var kickUserModel = new UserRequest
                    {
                        PlayerName = Model.PlayerName
                    };
                    var resultTemp = new KickUser<UserRequest, VrResult<DefaultResponse>>(Setting)
                    {
                        Model = kickUserModel
                    }.Execute();
                    return response;
                }
            }
            catch (Exception e)
            {
                response.SetCode(Code.FailServer);
                response.InnerMessage = e.InnerException == null ? e.Message : e.InnerException.Message;
            }
            return response;
        }
    }
}
