/*
 * Queries the status of a transfer order on the BaiSheng platform. Execute validates the public
 * Model, builds a query string from its action and order id, and sends it through the base class
 * Get with the model's timestamp. It then deserializes the JSON reply. Each failure path throws an
 * exception, so a returned response always carries a result stamped with the requested order id.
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
    /// 查询额度转换状态
    /// </summary>
    internal class GetTransferStatus<TResponse> : BaiShengPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Lottery.Lib.Response.Result<TransferStatusResponse>, new()
    {
        /// <summary>
        /// Must be assigned before Execute, which reads it without a null check of its own.
        /// </summary>
        public TransferStatusRequest Model = null;

        public GetTransferStatus(BaiShengSetting setting) : base(setting)
        {

        }

        protected IModelChecker ModelChecker
        {
            get
            {
                // A new checker instance is created on every access.
                return new CheckTransferStatusRequest();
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
                // A validation failure ends the call with the checker's inner message.
                throw new Exception(modelResult.InnerMessage);
            }

            // With Action "A" and Order_id "123", this builds "action=A&order_id=123", with the
            // values joined as they are.
            string sPara = "action=" + Model.Action
                         + "&order_id=" + Model.Order_id
                         ;


            var json = this.Get(sPara, Model.Timestamp);
   
            if (json.IsNullOrWhiteSpace())
            {
                apiResult.InnerMessage = "没有返回任何信息";

                throw new Exception(apiResult.InnerMessage);
            }


            var response = JsonConvert.DeserializeObject<global::Lottery.ThridPlatform.Platforms.BaiSheng.Dto.Response<TransferStatusResponse>>(json);

            if (response == null)
            {
                apiResult.InnerMessage = "返回的json数据为空";

                throw new Exception(apiResult.InnerMessage);
            }

            // Only code "0" counts as success; any other code throws with the platform's message.
            if (response.Code != "0")
            {
                apiResult.InnerMessage = "百胜棋牌订单状态错误：" + response.Msg;

                throw new Exception(response.Msg);
            }

            // A success code with no result payload is still treated as a failure.
            if (response.Result == null)
            {
                apiResult.InnerMessage = "百胜棋牌订单状态返回result错误：" + response.Msg;
                throw new Exception(response.Msg);
            }

            // 设置订单号
            response.Result.ThirdId = Model.Order_id;
     

            apiResult.InnerMessage = response.Msg;
            apiResult.Value = response.Result;
            // The success code is set only after Value has been filled.
            apiResult.SetCode(Code.Success);

            return apiResult;
        }
    }
}
