/*
 * Asks YunJi for a game hall address for one account. The request model is validated, then
 * accountName, appKey and siteNumber are signed and AES-encrypted with Setting.AesKey, and the
 * result is posted. The reply envelope must be non-null, carry status "1" and have non-empty
 * Datas, or an Exception is thrown. Datas is returned as the address string itself, with no
 * further parsing.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using System;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.YunJi.Api
{
    /// <summary>
    /// 获取大厅地址
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetGameUrl<TResponse> : YunJiPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Result<string>, new()
    {
        /// <summary>
        /// Must be set before Execute, which also stores the computed VerifyStr on it.
        /// </summary>
        public GetGameUrlRequest Model = null;

        public GetGameUrl(YunJiSetting setting) : base(setting)
        {
        }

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
            TResponse response = new TResponse();
            var rst = ModelChecker.Check(Model);
            if (rst.Code != Code.Success)
            {
                response.SetResult(rst);
                throw new Exception(rst.InnerMessage);
            }

            // Keys appear in alphabetical order and the secret is appended as the final bare
            // segment. For example, AccountName "u1", AppKey "a" and SiteNumber "s" give
            // "accountName=u1&appKey=a&siteNumber=s&" followed by Setting.SercertKey, which is
            // hashed and lowercased.
            var verifyStr = "accountName=" + Model.AccountName + "&appKey=" + Setting.AppKey + "&siteNumber=" + Model.SiteNumber + "&" + Setting.SercertKey;
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();
            // The payload mirrors the signed text but ends with verifyStr= and the hash instead of
            // the secret.
            var postData = AesSn.AesEncrypt("accountName=" + Model.AccountName + "&appKey=" + Setting.AppKey + "&siteNumber=" + Model.SiteNumber + "&verifyStr=" + Model.VerifyStr, Setting.AesKey);

            var json = Post(postData);

            if (json.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }

            var responseObj = JsonConvert.DeserializeObject<Lottery.ThridPlatform.Platforms.YunJi.Dto.Response>(json);

            if (responseObj == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }

            if (responseObj.StatusCode != "1")
            {
                throw new Exception(responseObj.Message);
            }

            if (responseObj.Datas.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "大厅地址获取为空";
                throw new Exception(response.InnerMessage);
            }

            response.InnerMessage = responseObj.Message;
            // Unlike the record queries, Datas is used directly as the value, with no second
            // deserialization.
            response.Value = responseObj.Datas;
            response.SetCode(Code.Success);
            return response;
        }
    }
}
