/*
 * Obtains a game launch URL for a player from Ebet. Execute checks the Model, signs username plus
 * timestamp, posts the model as JSON to /playerlaunch and reads status, launchUrl and errorMessage
 * from the reply. On a "200" status the URL string becomes the result's Value with Code.Success.
 * Failed validation, an empty or null reply, another status or a caught exception are all reported
 * through the returned result.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Crypto;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;
using Newtonsoft.Json;
using System;
namespace Lottery.ThridPlatform.Platforms.Ebet.Api
{
    /// <summary>
    /// 获取游戏URL
    /// </summary>
    internal class PlayerLaunch<TResponse> : EbetPlatformApiBase<IModel, TResponse> where TResponse : Result<string>, new()
    {
        /// <summary>
        /// 请求参数实体
        /// </summary>
        public PlayerLaunchRequest Model = null;

        public PlayerLaunch(EbetSetting setting) : base(setting)
        {
        }
        /// <summary>
        /// 模型检查器
        /// </summary>
        protected IModelChecker ModelChecker => new CheckPlayerLaunchRequest();
        /// <summary>
        /// URL
        /// </summary>
        protected override string Url => Setting.ApiUrl + @"/playerlaunch";

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            Result checkRes = ModelChecker.Check(Model);
            if (checkRes.Code != Code.Success)
            {
                result.SetResult(checkRes);
                return result;
            }

            try
            {
                // timestamp is a long here, so string concatenation appends its decimal digits:
                // username "player1" with timestamp 123 signs "player1123". The signature is set
                // before serializing so that it is part of the posted JSON.
                Model.signature = RsaEncrypt.SignAndHash(Model.username + Model.timestamp, Setting.PriKey);

                var param = JsonConvert.SerializeObject(Model);
                var resStr = Post(param);
                if (resStr.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }
                // The anonymous object only fixes the shape to read. A reply that lacks launchUrl
                // or errorMessage leaves that member null.
                var resJson = JsonConvert.DeserializeAnonymousType(resStr, new
                {
                    status = "",
                    launchUrl = "",
                    errorMessage = ""
                });

                if (resJson == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }

                if (resJson.status != "200")
                {
                    // The platform's own errorMessage is passed through as is. BetHistory, Regist
                    // and Transfer map the status code through a message table instead.
                    result.InnerMessage = resJson.errorMessage;
                    return result;
                }
                result.Value = resJson.launchUrl;
                result.SetCode(Code.Success);
            }
            catch (Exception ee)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ee.InnerException == null ? ee.Message : ee.InnerException.Message;
            }

            return result;
        }
    }
}
