/*
 * Credits money to a YunJi account. The model is validated, then accountName, appKey, flowNumber
 * and money are signed with the secret, AES-encrypted and posted. The whole reply envelope becomes
 * the response value rather than any inner data. An empty reply, a null envelope or a status other
 * than "1" throws an Exception.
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
    /// 资金充值
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class Recharge<TResponse> : YunJiPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Result<Lottery.ThridPlatform.Platforms.YunJi.Dto.Response>, new()
    {
        /// <summary>
        /// Must be set before Execute, which writes the computed VerifyStr onto it.
        /// </summary>
        public RechargeRequest Model = null;

        public Recharge(YunJiSetting setting) : base(setting)
        {
        }

        protected IModelChecker ModelChecker
        {
            get { return new CheckRechargeRequest(); }
        }

        protected override string Url
        {
            get { return Setting.ApiUrl + "/recharge"; }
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

            // Money is written with string.Format's default text for its type. The same text
            // appears in both the signed string and the payload, so the two stay consistent. For
            // example, "u1", "a", "f9" and 100 give
            // "accountName=u1&appKey=a&flowNumber=f9&money=100&" followed by the secret.
            var verifyStr = string.Format("accountName={0}&appKey={1}&flowNumber={2}&money={3}&{4}", Model.AccountName, Setting.AppKey, Model.FlowNumber, Model.Money, Setting.SercertKey);
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();
            // The posted text mirrors the signed one but ends with verifyStr instead of the
            // secret.
            var postData = AesSn.AesEncrypt(string.Format("accountName={0}&appKey={1}&flowNumber={2}&money={3}&verifyStr={4}", Model.AccountName, Setting.AppKey, Model.FlowNumber, Model.Money, Model.VerifyStr), Setting.AesKey);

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

            // Message and Value are filled before the status check, and a non-"1" status then
            // throws with the server's message.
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
