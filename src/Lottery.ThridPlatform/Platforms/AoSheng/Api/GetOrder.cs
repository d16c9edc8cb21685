/*
 * Looks up one recharge or withdrawal record by its flow number. The request is validated by
 * CheckGetOrderRequest and signed with an MD5 over app key, flow number and secret key. It is then
 * sent AES-encrypted to queryRechargeOrWithdrawCashRecord, and the envelope's Datas JSON is
 * deserialized into a GetOrderResponse. Model must be set before Execute, which stores the
 * computed VerifyStr on it. Any failure is thrown as an exception, so a returned result is always
 * marked Success.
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
    class GetOrder<TResponse> : AoShengPlatformApiBase<IModel, TResponse> where TResponse : Result<GetOrderResponse>, new()
    {

        public GetOrderRequest Model = null;

        public GetOrder(AoShengSetting setting) : base(setting) { }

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
            var result = new TResponse();
            var check = ModelChecker.Check(Model);
            if (check.Code != Code.Success)
            {
                result.SetResult(check);
                throw new Exception(check.InnerMessage);
            }
            // E.g. app key K, flow number F1 and secret S sign "appKey=K&flowNumber=F1&S"; the
            // string actually sent replaces the bare secret with verifyStr=<lowercase MD5>.
            var verifyStr = "appKey=" + Setting.AppKey + "&flowNumber=" + Model.FlowNumber + "&" + Setting.SercertKey;
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();

            var str = "appKey=" + Setting.AppKey + "&flowNumber=" + Model.FlowNumber + "&verifyStr=" + Model.VerifyStr;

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
            // Only status "1" counts as success; for any other status, the platform's own message
            // becomes the exception text.
            if (resData.StatusCode != "1")
            {
                throw new Exception(resData.Message);
            }
            if(resData.Datas.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "查询转账记录返回信息为null";
                throw new Exception(result.InnerMessage);
            }
            result.InnerMessage = resData.Message;
            result.Value = JsonConvert.DeserializeObject<GetOrderResponse>(resData.Datas);
            result.SetCode(Code.Success);
            return result;
        }
    }
}
