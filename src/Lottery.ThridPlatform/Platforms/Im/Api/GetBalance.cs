/*
 * Fetches a player's balance from the Im API. Unlike the GamMa calls, each failure is raised as an
 * Exception carrying its message. Callers therefore receive a result only on success, holding the
 * whole parsed reply as Value with Code Success.
 */
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im.Api
{
    /// <summary>
    /// 获取余额 (POST {ApiUrl}/Player/GetBalance, 成功: Code 为 "0")
    /// </summary>
    internal class GetBalance<TResponse> : ImPlatformApiBase<GetBalanceRequest, TResponse>
       where TResponse : Lottery.Lib.Response.Result<GetBalanceResponse>, new()
    {
        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="setting">配置信息</param>
        public GetBalance(ImSetting setting)
            : base(setting)
        { }

        /// <summary>
        /// 请求信息检查器
        /// </summary>
        protected IModelChecker ModelChecker => new Checker.CheckGetBalanceRequest();

        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url { get => Setting.ApiUrl + "/Player/GetBalance"; }

        public override TResponse Execute()
        {
            var result = new TResponse();

            var check = ModelChecker.Check(Model);

            if (check.Code != Lottery.Lib.Response.Code.Success)
            {
                result.SetResult(check);
                // A failed check stops everything before any request and raises the check's
                // InnerMessage.
                throw new Exception(check.InnerMessage);
            }

            // Post is given the model itself, not a JSON string.
            var response = this.Post(Model);

            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            var tempResult = JsonConvert.DeserializeObject<GetBalanceResponse>(response);
            if (tempResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // Any code other than "0" raises the platform's own Message.
            if (tempResult.Code != "0")
            {
                throw new Exception(tempResult.Message);
            }
            else
            {
                // Assigning InnerMessage turns the fresh Success code into Fail, so the SetCode
                // call after it is what restores Success. Swapping the two would return Fail on
                // success.
                result.InnerMessage = tempResult.Message;
                result.Value = tempResult;
                result.SetCode(Lib.Response.Code.Success);
            }
            return result;
        }
    }
}
