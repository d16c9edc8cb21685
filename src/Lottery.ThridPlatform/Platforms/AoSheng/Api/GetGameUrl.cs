/*
 * Gets the game hall URL for a player. Once the request passes CheckGameUrlRequest, the account
 * name, app key and site number are signed with MD5 over the secret key. The plain query plus that
 * signature is AES-encrypted and posted to queryGameHallUrl, and the envelope's Datas string is
 * returned directly as the URL. Execute writes VerifyStr into Model, so Model must be assigned
 * first. Validation failures, empty replies, a status other than "1" and an empty Datas all
 * surface as exceptions.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Checker;
using Lottery.ThridPlatform.Platforms.AoSheng.Dto;
using Lottery.ThridPlatform.Sn;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.AoSheng.Api
{
    class GetGameUrl<TResponse> : AoShengPlatformApiBase<IModel, TResponse> where TResponse : Result<string>, new()
    {

        public GetGameUrlRequest Model = null;

        public GetGameUrl(AoShengSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker
        {
            get { return new CheckGameUrlRequest(); }
        }
        protected override string Url
        {
            get { return Setting.ApiUrl + "/queryGameHallUrl"; }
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
            // Parameters are joined in alphabetical key order and the secret key is appended
            // without a name, e.g. account A, app key K, site 3 and secret S give
            // "accountName=A&appKey=K&siteNumber=3&S".
            var verifyStr = "accountName=" + Model.AccountName + "&appKey=" + Setting.AppKey + "&siteNumber=" + Model.SiteNumber + "&" + Setting.SercertKey;

            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();

            var str = "accountName=" + Model.AccountName + "&appKey=" + Setting.AppKey + "&siteNumber=" + Model.SiteNumber + "&verifyStr=" + Model.VerifyStr;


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
                result.InnerMessage = "大厅地址获取为空";
                throw new Exception(result.InnerMessage);
            }
            result.InnerMessage = resData.Message;
            // Datas is used as-is with no second JSON parse, unlike the list and order calls,
            // which deserialize it.
            result.Value = resData.Datas;
            result.SetCode(Code.Success);
            return result;
        }
    }
}
