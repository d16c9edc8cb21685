/*
 * Credits a BaiSheng account. Execute validates the TransferRequest held in Model and formats
 * action, account, order_id, money and money_type into a query string. It calls the base Get with
 * the model's Timestamp and deserializes the JSON reply into a TransferInResponse. A rejected
 * model, an empty or null reply, a non-zero code or a missing result each throws, so a result that
 * is returned always has success set and carries the response object.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using NLog;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng;
using Lottery.ThridPlatform.Platforms.BaiSheng.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Api
{
    /// <summary>
    /// 上分
    /// </summary>
    internal class TransferIn<TResponse> : BaiShengPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Lottery.Lib.Response.Result<TransferInResponse>, new()
    {
        /// <summary>
        /// TransferOut uses this same request type and the same CheckTransferRequest. The Action
        /// value is sent exactly as set.
        /// </summary>
        public TransferRequest Model = null;

        public TransferIn(BaiShengSetting setting) : base(setting)
        {

        }

        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckTransferRequest();
            }
        }

        protected override string Url
        {
            get
            {
                return Setting.ApiUrl;
            }
        }


        public override TResponse Execute()
        {
            var apiResult = new TResponse();

            var modelResult = ModelChecker.Check(Model);
            if (modelResult.Code != Lib.Response.Code.Success)
            {
                apiResult.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }
        
            // With Account u1 and Order_id o9 the string reads
            // action=<Action>&account=u1&order_id=o9&money=<Money>&money_type=<Money_type>. The
            // field order is fixed by this format string.
            string sPara = string.Format("action={0}&account={1}&order_id={2}&money={3}&money_type={4}", Model.Action, Model.Account, Model.Order_id, Model.Money,Model.Money_type);
      
            var json = this.Get(sPara, Model.Timestamp);
   
            if (json.IsNullOrWhiteSpace())
            {
                apiResult.InnerMessage = "没有返回任何信息";

                throw new Exception(apiResult.InnerMessage);
            }
      
            var response = JsonConvert.DeserializeObject<global::Lottery.ThridPlatform.Platforms.BaiSheng.Dto.Response<TransferInResponse>>(json);

            if (response == null)
            {
                apiResult.InnerMessage = "返回的json数据为空";

                throw new Exception(apiResult.InnerMessage);
            }

            // Only the code 0 is treated as success. Any other code throws, and the message names
            // the failed credit together with the service's Msg.
            if (response.Code != "0")
            {
                apiResult.InnerMessage = "百胜棋牌上分错误："+response.Msg;

                throw new Exception(apiResult.InnerMessage);
            }

            if (response.Result == null)
            {
                apiResult.InnerMessage = "百胜棋牌上分返回result错误：" + response.Msg;
                throw new Exception(response.Msg);
            }

            // Value receives the whole deserialized TransferInResponse, and the service's Msg is
            // kept as InnerMessage.
            apiResult.InnerMessage = response.Msg;
            apiResult.Value = response.Result;
            apiResult.SetCode(Code.Success);

            return apiResult;
        }
    }
}
