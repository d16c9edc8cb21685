/*
 * Fetches the platform's game list. Execute validates Model and signs it with a lower-case MD5 of
 * the app key and secret key. It then AES-encrypts the query string, posts it through the base
 * class, unwraps the JSON envelope and parses its Datas field into the list. Model must be
 * assigned before Execute, and every failure path throws, so a returned result always carries
 * Success.
 */
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Lib = Lottery.Lib;
using Http = Lottery.Api.Http;
using AesHelper = Lottery.ThridPlatform.Sn.AesSn;
using MD5Helper = Lottery.ThridPlatform.Sn.Md5Sn;
using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.YunJi.Api
{
    internal class GetGameList<TResponse> : YunJiPlatformApiBase<IModel, TResponse>
        where TResponse : Lib.Response.Result<List<GetGameListResponse>>, new()
    {
        public GetGameListRequest Model = null;
        protected Lottery.ThridPlatform.Checker.IModelChecker ModelChecker => new CheckGetGameListRequest();
        protected override string Url => $"{Setting.ApiUrl}/queryGameList";

        public GetGameList(YunJiSetting setting) : base(setting)
        {
        }

        public override TResponse Execute()
        {
            var result = new TResponse();
            // Any checker code other than Success stops here, before anything is signed or sent.
            var checkResult = ModelChecker.Check(Model);
            if (checkResult.Code != Lib.Response.Code.Success)
            {
                result.SetResult(checkResult);
                throw new Exception(checkResult.InnerMessage);
            }
            // The secret key follows the app key with no name, e.g. app key "k1" and secret "s1"
            // give "appKey=k1&s1", whose MD5 hex is then lower-cased.
            var verifyStr = $"appKey={Setting.AppKey}&{Setting.SercertKey}";
            Model.VerifyStr = MD5Helper.Md5Encrypt(verifyStr).ToLower();
            var parastr = $"appKey={Setting.AppKey}&verifyStr={Model.VerifyStr}";
            var para = AesHelper.AesEncrypt(parastr, Setting.AesKey);
            var responseStr = Post(para);
            if (responseStr.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }
            var response = JsonConvert.DeserializeObject<Dto.Response>(responseStr);
            if (response == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // Only the string "1" counts as success; any other status throws with the platform's
            // own message.
            if (response.StatusCode != "1")
            {
                throw new Exception(response.Message);
            }
            if (response.Datas.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "查询游戏列表返回信息为null";
                throw new Exception(result.InnerMessage);
            }
            result.InnerMessage = response.Message;
            // Datas is parsed directly as a JSON array of game entries.
            result.Value = JsonConvert.DeserializeObject<List<GetGameListResponse>>(response.Datas);
            result.SetCode(Lib.Response.Code.Success);
            return result;
        }
    }
}
