/*
 * Fetches one account's balance from the BaiSheng service. The model on the public field is
 * validated by CheckBalanceRequest, turned into a query string and sent with its timestamp through
 * the base Get against Setting.ApiUrl. The JSON reply is then checked in stages before its Result
 * becomes the value. Every failure path throws, so a returned response always carries
 * Code.Success.
 */
using Newtonsoft.Json;
using System;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Checker;
using Lottery.ThridPlatform.Platforms.BaiSheng.Dto;

namespace Lottery.ThridPlatform.Platforms.BaiSheng.Api
{
    /// <summary>
    /// 获取余额
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetBalace<TResponse> : BaiShengPlatformApiBase<IModel, TResponse> where TResponse : Result<BalaceResponse>, new()
    {
        /// <summary>
        /// Must be assigned before Execute; BaiShengPlatform.GetBalace fills it through an object
        /// initializer.
        /// </summary>
        public BalaceRequest Model = null;
        public GetBalace(BaiShengSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// A new checker is built on each read; it keeps no state between calls.
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckBalanceRequest();
            }
        }
        protected override string Url
        {
            get { return Setting.ApiUrl; }
        }

        public override TResponse Execute()
        {

            var response = new TResponse();
            // Validation runs before any network call, so a missing model or blank Account stops
            // here with the checker's message in the thrown exception.
            Result result = ModelChecker.Check(Model);
            if (result.Code != Code.Success)
            {
                response.SetResult(result);
                throw new Exception(result.InnerMessage);
            }
            else
            {
                // Values are joined without encoding: action 6, account u9 and money_type RMB give
                // action=6&account=u9&money_type=RMB.
                string param = "action=" + Model.Action +
               "&account=" + Model.Account +
               "&money_type=" + Model.Money_type;

                string returnString = Get(param, Model.Timestamp);

                if (returnString.IsNullOrWhiteSpace())
                {
                    response.InnerMessage = "没有返回任何信息";
                    throw new Exception(response.InnerMessage);
                }
                var returnResp = JsonConvert.DeserializeObject<Response<BalaceResponse>>(returnString);
                if (returnResp == null)
                {
                    response.InnerMessage = "返回的json数据为空";
                    throw new Exception(response.InnerMessage);
                }
                // The service marks success with the string "0" in Code; any other value throws
                // with the service's own Msg.
                if (returnResp.Code != "0")
                {
                    response.InnerMessage = "百胜棋牌获取余额返回错误：" + returnResp.Msg;
                    throw new Exception(returnResp.Msg);
                }

                // A success code with no Result payload is still treated as failure.
                if (returnResp.Result == null)
                {
                    response.InnerMessage = "百胜棋牌获取余额返回result错误：" + returnResp.Msg;
                    throw new Exception(returnResp.Msg);
                }
                response.InnerMessage = returnResp.Msg;
                response.Value = returnResp.Result;
                response.SetCode(Code.Success);
            }

            return response;
        }
    }
}
