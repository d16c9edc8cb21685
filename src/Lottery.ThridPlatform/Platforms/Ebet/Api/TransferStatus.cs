/*
 * Queries the Ebet platform for the status of a recharge transfer. A caller fills Model with a
 * TransferStatusRequest and then calls Execute. Execute validates it, signs its rechargeReqId with
 * the configured private key, posts it as JSON to the rechargestatus endpoint and maps the reply
 * into the TResponse result. Validation failures are returned as they are. An empty reply, a null
 * parsed body or a non-success status sets only an InnerMessage, and a thrown exception sets
 * FailServer.
 */
using System;
using System.Web;
using Lottery.Lib.Response;
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Platforms.Ebet.Crypto;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;
using Lottery.ThridPlatform.Platforms.Ebet.ErrorMsg;
using Newtonsoft.Json;
using Lottery.Lib.Serializer;
using NLog;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Checker;

namespace Lottery.ThridPlatform.Platforms.Ebet.Api
{
    /// <summary>
    /// 转账状态
    /// </summary>
    class TransferStatus<TResponse> : EbetPlatformApiBase<IModel, TResponse> where TResponse : Result<TransferStatusResponse>, new()
    {
        /// <summary>
        /// Must be set before Execute; it is validated, then its signature field is written in
        /// place before serialisation.
        /// </summary>
        public TransferStatusRequest Model = null;

        public TransferStatus(EbetSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// A new checker is built on each access.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckTransferStatusRequest();
            }
        }

        protected override string Url
        {
            get
            {
                return Setting.ApiUrl + "/rechargestatus";
            }
        }

        public override TResponse Execute()
        {
            var result = new TResponse();
            var checkResult = ModelChecker.Check(Model);
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);
                return result;
            }
            try
            {
                // The signature covers rechargeReqId alone and is assigned before serialising, so
                // it is included in the posted JSON.
                Model.signature = RsaEncrypt.SignAndHash(Model.rechargeReqId, Setting.PriKey);

                var jsonModel = JsonConvert.SerializeObject(Model);
                var jsonResult = Post(jsonModel);
                if (jsonResult.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }

                var data = JsonConvert.DeserializeObject<TransferStatusResponse>(jsonResult);
                if (data == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }

                // Both "200" and "0" count as success here; any other status is turned into a
                // message by GetTranstatusStatusMsg.
                if (data.Status != "200" && data.Status != "0")
                {
                    result.InnerMessage = GetTranstatusStatusMsg.GetErrorMessage(data.Status);
                    return result;
                }

                result.Value = data;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // Uses the inner exception's message when there is one, otherwise the exception's
                // own message.
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }
            return result;
        }
    }
}
