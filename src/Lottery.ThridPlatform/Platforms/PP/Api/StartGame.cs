/*
 * Starts a game session on the PP platform: it fills form fields from Model, signs them with an
 * MD5 hash, posts them to the game start endpoint and wraps the parsed JSON reply in a Result.
 * Model must be filled before Execute runs, and Execute writes the hash back into Model.hash. A
 * null reply or a nonzero error code gives Code.Fail with details in InnerMessage; otherwise the
 * result is Code.Success with the reply as Value.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PP.Dto;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.PP.Api
{
    internal class StartGame : PPPlatformApiBase<StartGameReq, Result<StartGameResp>>
    {
        public StartGame(PPSetting setting) : base(setting) { }

        public override Result<StartGameResp> Execute()
        {
            var res = new Result<StartGameResp>();

            // 构建请求参数
            var parms = new Dictionary<string, string>
            {
                { "secureLogin", Model.secureLogin },
                { "externalPlayerId", Model.externalPlayerId },
                { "gameId", Model.gameId },
                { "language", Model.language },
                { "country", Model.country }
            };

            // The signed string lists the fields in alphabetical key order, so lobbyURL, when
            // present, has to land between language and secureLogin.
            string signStr = "country=" + Model.country + "&externalPlayerId=" + Model.externalPlayerId + "&gameId=" + Model.gameId + "&language=" + Model.language;
            if(!string.IsNullOrEmpty(Model.lobbyURL))
            {
                //有大厅URL才处理
                parms.Add("lobbyURL", Model.lobbyURL);
                signStr += "&lobbyURL=" + Model.lobbyURL;
            }
            // secureLogin is appended only after the optional lobbyURL to keep that order, and the
            // secret key follows its value with no separator, e.g. ...&secureLogin=abc followed
            // directly by the key.
            signStr += "&secureLogin=" + Model.secureLogin + Setting.SecretKey;

            // 生成MD5哈希
            Model.hash = Md5Sn.Md5Encrypt(signStr).ToLower();
            parms.Add("hash", Model.hash);

            // 构建请求URL
            string url = Setting.ApiUrl + "/game/start/";

            // 转换字符串数据
            var strData = HttpTool.ToFormString(parms, true);

            // 发送POST请求
            string resp = Http.Post(url, strData, "application/x-www-form-urlencoded", "utf-8");
            if (resp == null)
            {
                res.SetCode(Code.Fail);
                res.InnerMessage = "没有返回任何信息";
                return res;
            }

            // 解析响应
            var apiRes = JsonConvert.DeserializeObject<StartGameResp>(resp);
            if (apiRes.error != 0)
            {
                res.SetCode(Code.Fail);
                res.InnerMessage = $"错误码={apiRes.error}，错误信息={apiRes.description}";
                return res;
            }

            res.SetCode(Code.Success);
            res.Value = apiRes;
            return res;
        }
    }
}
