/*
 * Fetches a BaiSheng game URL. Execute validates the LoginRequest held in Model and builds a query
 * string from its fields. It sends that string through the base Get together with the model's
 * Timestamp, then parses the JSON reply. Every failure, from a rejected model to an empty URL, is
 * thrown as an exception, so a result that is returned always has success set and the URL in
 * Value.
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
    /// 登录
    /// </summary>
    internal class Login<TResponse> : BaiShengPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Lottery.Lib.Response.Result<string>, new()
    {
        /// <summary>
        /// Must be filled before Execute is called; CheckLoginRequest receives it exactly as set.
        /// </summary>
        public LoginRequest Model = null;

        public Login(BaiShengSetting setting) : base(setting)
        {

        }

        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckLoginRequest();
            }
        }

        /// <summary>
        /// TransferIn and TransferOut also use ApiUrl, so these calls differ only in the query
        /// string they send.
        /// </summary>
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

            // Parameters are joined in this fixed order with no change to their values, and a null
            // field becomes an empty value. For example, a null Nickname yields nickname= with
            // nothing after it.
            string sPara = "action=" + Model.Action
                         + "&account=" + Model.Account
                         + "&money=" + Model.Money
                         + "&nickname=" + Model.Nickname
                         + "&sub_channel_id=" + Model.Sub_channel_id
                         + "&money_type=" + Model.Money_type
                         + "&serve_type=" + Model.Server_type
                         + "&order_id=" + Model.Order_id
                         + "&lang=" + Model.Lang
                         ;

            var json = this.Get(sPara, Model.Timestamp);
   
            if (json.IsNullOrWhiteSpace())
            {
                apiResult.InnerMessage = "没有返回任何信息";

                throw new Exception(apiResult.InnerMessage);
            }


            var response =JsonConvert.DeserializeObject<global::Lottery.ThridPlatform.Platforms.BaiSheng.Dto.Response<LoginResponse>>(json);

            if (response == null)
            {
                apiResult.InnerMessage = "返回的json数据为空";

                throw new Exception(apiResult.InnerMessage);
            }

            // Only the code 0 counts as success. Any other code throws with the service's Msg
            // appended to the message.
            if (response.Code != "0")
            {
                apiResult.InnerMessage = "游戏地址返回错误:" + response.Msg ;
  
                throw new Exception(apiResult.InnerMessage);
            }

            // A success code is not enough on its own: a missing Result or a blank Url also
            // throws, because Value has to carry a usable address.
            if (response.Result == null || response.Result.Url.IsNullOrWhiteSpace())
            {
                apiResult.InnerMessage = "游戏地址不可为空:" + response.Msg;

                throw new Exception(apiResult.InnerMessage);
            }


            // The service's Msg is kept as InnerMessage even on success.
            apiResult.InnerMessage = response.Msg;
            apiResult.Value = response.Result.Url;
            apiResult.SetCode(Code.Success);

            return apiResult;
        }
    }
}
