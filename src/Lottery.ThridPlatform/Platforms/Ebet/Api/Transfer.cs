/*
 * Moves money between the merchant wallet and the player's Ebet wallet, in the direction given by
 * the request's typeId. Execute validates the Model, signs username plus timestamp, posts the
 * model as JSON to /recharge and deserializes the reply into TransferResponse. Only a reply with
 * Status "200" sets Code.Success and exposes that response as Value, including the Money after the
 * transfer and the echoed RechargeReqId. Validation failures, empty or null replies, other
 * statuses and exceptions all come back inside the result.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Crypto;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;
using Lottery.ThridPlatform.Platforms.Ebet.ErrorMsg;
using Newtonsoft.Json;
using System;
namespace Lottery.ThridPlatform.Platforms.Ebet.Api
{
    /// <summary>
    /// 转账
    /// </summary>
    internal class Transfer<TResponse> : EbetPlatformApiBase<IModel, TResponse> where TResponse : Result<TransferResponse>, new()
    {
        /// <summary>
        /// 请求参数实体
        /// </summary>
        public TransferRequest Model = null;

        public Transfer(EbetSetting setting) : base(setting)
        {
        }
        /// <summary>
        /// 模型检查器
        /// </summary>
        protected IModelChecker ModelChecker => new CheckTransferRequest();
        /// <summary>
        /// URL
        /// </summary>
        protected override string Url => Setting.ApiUrl + @"/recharge";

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
                // The signature must be assigned before SerializeObject, since it is sent as a
                // field of the posted JSON; setting it afterwards would post the model without it.
                Model.signature = RsaEncrypt.SignAndHash(Model.username + Model.timestamp, Setting.PriKey);

                var param = JsonConvert.SerializeObject(Model);
                var resStr = Post(param);
                if (resStr.IsNullOrWhiteSpace()) 
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }
                var resJson = JsonConvert.DeserializeObject<TransferResponse>(resStr);
                if (resJson == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }
                // Status is compared as text. A value other than "200" is mapped through
                // TranStatusMsg, and the response body is not exposed in that case.
                if (resJson.Status != "200") 
                {
                    result.InnerMessage = TranStatusMsg.GetErrorMessage(resJson.Status);
                    return result;
                }
                result.Value = resJson;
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
