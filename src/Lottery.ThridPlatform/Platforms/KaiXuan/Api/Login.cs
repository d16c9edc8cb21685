/*
 * Asks the KaiXuan API at Setting.ApiUrl for a game-entry URL for an account, sending money, order
 * id, IP, line code and kind id. Execute validates Model with CheckLoginRequest, sends the query
 * through the base class Get, deserializes the JSON and returns the URL. Success requires reply
 * code "0" and a non-blank Url. Every other outcome sets only InnerMessage, or FailServer when an
 * exception occurs.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using System;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.KaiXuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiXuan.Dto;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Api
{
    class Login<TResponse> : KaiXuanPlatformApiBase<Dto.LoginRequest, TResponse>
        where TResponse : Result<string>, new()
    {

        public Login(KaiXuanSetting setting):base(setting) { }
        /// <summary>
        /// 参数 验证类
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                return new CheckLoginRequest();
            }
        }

        /// <summary>
        /// 请求的地址url
        /// </summary>
        protected override String Url
        {
            get
            {
                return Setting.ApiUrl;
            }
        }

        /// <summary>
        /// 执行请求，获取响应
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            // The request is never sent when validation fails, and the checker's result is
            // returned as is.
            Result res = ModelChecker.Check(Model);
            if (res.Code != Code.Success)
            {
                response.SetResult(res);
                return response;
            }
            try
            {
                string content = $"s={Model.S}&account={Model.Account}&money={Model.Money}&orderid={Model.Orderid}&ip={Model.Ip}&lineCode={Model.LineCode}&KindID={Model.KindID}";
                string contentGet = Get(Model.Timestamp, content);
                if (contentGet.IsNullOrWhiteSpace())
                {
                    response.InnerMessage = "没有返回任何信息";
                    return response;
                }
                Response<LoginResponse> repModel = JsonConvert.DeserializeObject<Response<LoginResponse>>(contentGet);
                if (repModel == null)
                {
                    response.InnerMessage = "返回的json数据为空";
                    return response;
                }
                if (repModel.D == null)
                {
                    response.InnerMessage = "返回的数据D为空";
                    return response;
                }
                // The message joins the raw code with its text from GetErrorMsg so both stay
                // visible to callers.
                if (repModel.D.Code != "0")
                {
                    response.InnerMessage = $"登录返回错误码:{repModel.D.Code},{GetErrorMsg.GetErrorMessage(repModel.D.Code)}";
                    return response;
                }
                // A reply with code "0" but no URL still counts as a failure, because the caller
                // needs the redirect address.
                if (repModel.D.Url.IsNullOrWhiteSpace())
                {
                    response.InnerMessage = "返回失败，未返回游戏跳转地址";
                    return response;
                }
                response.Value = repModel.D.Url;
                response.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Only exceptions set FailServer, and the inner exception's message wins when one
                // is present.
                response.SetCode(Code.FailServer);
                response.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return response;
        }

    }
}
