/*
 * Fetches the platform's game list. It validates the request model, signs the app key with the
 * secret key via MD5, AES-encrypts the query string, posts it to queryGameList and turns the JSON
 * envelope into a list of GetGameListResponse. Model must be assigned before Execute is called,
 * because Execute writes VerifyStr into it. Every failure, from validation to an empty payload, is
 * thrown as an exception; only a successful call returns the result object.
 */
using System;
using System.Collections.Generic;
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;
using Lottery.ThridPlatform.Sn;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.AoSheng.Checker;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Api
{

    class GetGameList<TResponse> : AoShengPlatformApiBase<IModel, TResponse> where TResponse : Result<List<GetGameListResponse>>, new()
    {

        /// <summary>
        /// Must be set by the caller before Execute; each call of Execute overwrites VerifyStr on
        /// this same instance.
        /// </summary>
        public GetGameListRequest Model = null;

        public GetGameList(AoShengSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker
        {
            get { return new CheckGetGameListRequest(); }
        }
        protected override string Url
        {
            get { return Setting.ApiUrl + "/queryGameList"; }
        }

        public override TResponse Execute()
        {
            var result = new TResponse();
            var check = ModelChecker.Check(Model);
            if (check.Code != Code.Success)
            {
                result.SetResult(check);
                throw new Exception(check.InnerMessage);
            }
            // The signature input is the parameters followed by the bare secret key, e.g. app key
            // K and secret S give "appKey=K&S"; the MD5 is lowercased before it is sent.
            var verifyStr = "appKey=" + Setting.AppKey + "&" + Setting.SercertKey;
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();

            var str = "appKey=" + Setting.AppKey + "&verifyStr=" + Model.VerifyStr;

            var req = AesSn.AesEncrypt(str, Setting.AesKey);
            var responmsg = Post(req);

            if (responmsg.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }
            var resData = JsonConvert.DeserializeObject<Dto.Response>(responmsg);
            if (resData == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            if (resData.StatusCode != "1")
            {
                throw new Exception(resData.Message);
            }
            if(resData.Datas.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "查询游戏列表返回信息为null";
                throw new Exception(result.InnerMessage);
            }
            result.InnerMessage = resData.Message;
            result.Value = JsonConvert.DeserializeObject<List<GetGameListResponse>>(resData.Datas);
            result.SetCode(Code.Success);


            return result;
        }
    }
}
