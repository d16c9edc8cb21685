/*
 * Registers a player with the IM platform and returns the platform's own Response object as the
 * result value. Execute validates Model with a new CheckRegistRequest and posts it. It then
 * requires a non-blank body that deserializes to a non-null Response whose Code is "0". Any other
 * outcome is raised as an Exception carrying a fixed message or the platform's Message, so only
 * successes are returned.
 */
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im.Api
{
    /// <summary>
    /// 注册玩家 (POST {ApiUrl}/Player/Register, 成功: Code 为 "0")
    /// </summary>
    internal class Regist<TResponse> : ImPlatformApiBase<RegistRequest, TResponse>
       where TResponse : Lottery.Lib.Response.Result<Response>, new()
    {
        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="setting">配置信息</param>
        public Regist(ImSetting setting)
            : base(setting)
        { }

        /// <summary>
        /// 请求信息检查器
        /// </summary>
        protected IModelChecker ModelChecker => new Checker.CheckRegistRequest();

        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url { get => Setting.ApiUrl + "/Player/Register"; }

        public override TResponse Execute()
        {
            var result = new TResponse();

            // A failed check throws before anything is posted, so a rejected request never reaches
            // the platform.
            var check = ModelChecker.Check(Model);

            if (check.Code != Lottery.Lib.Response.Code.Success)
            {
                result.SetResult(check);
                throw new Exception(check.InnerMessage);
            }

            var response = this.Post(Model);

            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            // The JSON literal null gives null here, and malformed JSON makes JsonConvert throw.
            var tempResult = JsonConvert.DeserializeObject<Response>(response);
            if (tempResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // Success is the exact string "0". Any other Code, including null, raises an Exception
            // with the platform's Message.
            if (tempResult.Code != "0")
            {
                throw new Exception(tempResult.Message);
            }
            else
            {
                result.InnerMessage = tempResult.Message;
                // The whole deserialized Response is handed back, so callers can read any field it
                // carries.
                result.Value = tempResult;
                result.SetCode(Lib.Response.Code.Success);
            }
            return result;
        }
    }
}
