/*
 * Performs a KaiYuan game login. Execute validates Model with CheckLoginRequest, builds a plain
 * s/account/money/orderid/ip/lineCode/KindID query, and sends it through the base Get with the
 * model's timestamp. It parses the JSON reply into Response<LoginResponse>. On success the game
 * URL from D.Url becomes Value; every other outcome leaves an explanation in InnerMessage. Model
 * must be assigned before Execute is called.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan;
using Lottery.ThridPlatform.Platforms.KaiYuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Api
{
    /// <summary>
    /// 登录游戏
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class Login<TResponse> : KaiYuanPlatformApiBase<Lottery.Api.IModel, TResponse>
         where TResponse : KaiYuanResult<string>, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="setting">请求的基础类</param>
        public Login(KaiYuanSettings setting)
            : base(setting)
        { }

        /// <summary>
        /// 登录请求对象
        /// </summary>
        public LoginRequest Model = null;
        /// <summary>
        /// 验证类
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                // Returns a new checker on each access.
                return new CheckLoginRequest();
            }
        }
        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url
        {
            get
            {
                // Login shares ApiUrl with the other KaiYuan calls; the S value in the query, not
                // the URL, selects the operation.
                return this.Setting.ApiUrl;
            }
        }
        /// <summary>
        /// 执行方法
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // The checker receives Model even when it is still null, so validation runs before any
            // field is read.
            Result checkResult = this.ModelChecker.Check(Model);
            if (checkResult.Code != Lib.Response.Code.Success)
            {
                // Copies the validation outcome into the response; no request is sent when
                // validation fails.
                result.SetResult(checkResult);
            }
            else
            {
                // Query building, the HTTP call and JSON parsing share one try. A network failure
                // or malformed JSON therefore becomes a FailServer result instead of an exception
                // for the caller.
                try
                {
                    //拼接查询条件
                    string queryString = "s=" + Model.S +
                                         "&account=" + Model.Account +
                                         "&money=" + Model.Money +
                                         "&orderid=" + Model.Orderid +
                                         "&ip=" + Model.Ip +
                                         "&lineCode=" + Model.LineCode +
                                         "&KindID=" + Model.KindID;
                    //调用Get方法
                    string getResult = Get(Model.Timestamp, queryString, "application/x-www-form-urlencoded;charset=utf-8");
                    // An empty body sets only InnerMessage; the code stays as the new TResponse
                    // started, not FailServer.
                    if (getResult.IsNullOrWhiteSpace())
                    {
                        result.InnerMessage = "没有返回任何信息";
                    }
                    else
                    {
                        // Uses Newtonsoft.Json, so a body that is not valid JSON throws and lands
                        // in the catch below.
                        Response<LoginResponse> response = JsonConvert.DeserializeObject<Response<LoginResponse>>(getResult);
                        // JsonConvert returns null for a body such as the JSON literal null, which
                        // is handled here rather than in the catch.
                        if (response == null)
                        {
                            result.InnerMessage = "返回的json数据为空";
                        }
                        else if (response.D == null)
                        {
                            result.InnerMessage = "返回的数据D为空";
                        }
                        else if (response.D.Code != "0")
                        {
                            // A D.Code other than "0" is turned into text, and the ?? ensures
                            // InnerMessage is never null.
                            result.InnerMessage = GetErrorMsg.GetErrorMessage(response.D.Code) ?? "";
                        }
                        else if (response.D.Url.IsNullOrWhiteSpace())
                        {
                            // A "0" code without a URL still counts as failure, because Value
                            // would have nothing to carry.
                            result.InnerMessage = "返回失败，未返回游戏跳转地址";
                        }
                        else
                        {
                            // Value and Success are set together only on this path.
                            result.Value = response.D.Url;
                            result.SetCode(Lib.Response.Code.Success);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Only exceptions mark the result FailServer; the protocol failures above set
                    // just a message.
                    result.SetCode(Lib.Response.Code.FailServer);
                    // Prefers the inner exception's message when one wraps another, otherwise uses
                    // the exception's own message.
                    result.InnerMessage = exc.InnerException == null ? exc.Message : exc.InnerException.Message;
                }
            }
            // Every path ends here with a result; Execute itself does not throw for failures
            // raised inside the try.
            return result;
        }
    }
}
