/*
 * Creates a YunJi game account. The model is validated, then accountName, appKey, realName and
 * siteNumber are signed, AES-encrypted and posted. The reply envelope is stored whole as the
 * value. An empty reply, a null envelope or a status other than "1" throws an Exception, and
 * success is the only path that returns.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using System;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Sn;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.YunJi.Api
{
    /// <summary>
    /// 注册用户
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class Regist<TResponse> : YunJiPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Result<Lottery.ThridPlatform.Platforms.YunJi.Dto.Response>, new()
    {
        public RegistRequest Model = null;

        public Regist(YunJiSetting setting) : base(setting)
        {
        }

        protected IModelChecker ModelChecker
        {
            get { return new CheckRegistRequest(); }
        }

        protected override string Url
        {
            get { return Setting.ApiUrl + "/createGameAccount"; }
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

            // The four keys are in alphabetical order with the secret as the last bare segment.
            // For example, "u1", "a", "Li", "s" give
            // "accountName=u1&appKey=a&realName=Li&siteNumber=s&" followed by Setting.SercertKey.
            var verifyStr = "accountName=" + Model.AccountName + "&appKey=" + Setting.AppKey + "&realName=" + Model.RealName + "&siteNumber=" + Model.SiteNumber + "&" + Setting.SercertKey;
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();
            // The payload uses the same key order but ends with verifyStr= and the lowercased hash
            // instead of the secret.
            var postData = AesSn.AesEncrypt("accountName=" + Model.AccountName + "&appKey=" + Setting.AppKey + "&realName=" + Model.RealName + "&siteNumber=" + Model.SiteNumber + "&verifyStr=" + Model.VerifyStr, Setting.AesKey);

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

            // The envelope is stored before the status check, and a non-"1" status still ends in
            // an Exception carrying the server message.
            response.InnerMessage = responseObj.Message;
            response.Value = responseObj;

            if (responseObj.StatusCode != "1")
            {
                throw new Exception(responseObj.Message);
            }

            response.SetCode(Code.Success);
            return response;
        }
    }
}
