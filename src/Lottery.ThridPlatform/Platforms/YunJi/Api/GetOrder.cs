/*
 * Looks up a YunJi recharge or withdrawal record by its flow number. The model is validated,
 * appKey and flowNumber are signed, the payload is AES-encrypted and posted, and the reply
 * envelope is checked for emptiness, null, status "1" and non-empty Datas. Each of those failures
 * throws an Exception. On success, Datas is parsed into GetOrderResponse.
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
    /// 获取账户转账记录
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetOrder<TResponse> : YunJiPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Result<GetOrderResponse>, new()
    {
        /// <summary>
        /// Must be set before Execute; its VerifyStr is overwritten on every call.
        /// </summary>
        public GetOrderRequest Model = null;

        public GetOrder(YunJiSetting setting) : base(setting)
        {
        }

        protected IModelChecker ModelChecker
        {
            get { return new CheckGetOrderRequest(); }
        }

        protected override string Url
        {
            get { return Setting.ApiUrl + "/queryRechargeOrWithdrawCashRecord"; }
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

            // Only two parameters are signed. For example, AppKey "a" and FlowNumber "f9" give
            // "appKey=a&flowNumber=f9&" followed by Setting.SercertKey, which is then hashed and
            // lowercased.
            var verifyStr = "appKey=" + Setting.AppKey + "&flowNumber=" + Model.FlowNumber + "&" + Setting.SercertKey;
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();
            // The encrypted body carries the same two parameters plus verifyStr, in place of the
            // secret.
            var postData = AesSn.AesEncrypt("appKey=" + Setting.AppKey + "&flowNumber=" + Model.FlowNumber + "&verifyStr=" + Model.VerifyStr, Setting.AesKey);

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
                response.InnerMessage = "查询转账记录返回信息为null";
                throw new Exception(response.InnerMessage);
            }

            response.InnerMessage = responseObj.Message;
            // Datas holds nested JSON text, so it is deserialized a second time into
            // GetOrderResponse.
            response.Value = JsonConvert.DeserializeObject<GetOrderResponse>(responseObj.Datas);
            response.SetCode(Code.Success);
            return response;
        }
    }
}
