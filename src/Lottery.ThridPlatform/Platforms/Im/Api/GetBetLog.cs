/*
 * Fetches the bet log from the Im API and returns the parsed reply as Value. Failures are raised
 * as an Exception with their message. Both "0" and "558" count as success, so a reply with no bets
 * still comes back as a normal result.
 */
using Lottery.Lib.Extentions;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.Im.Api
{
    /// <summary>
    /// 获取注单列表 (POST {ApiUrl}/Report/GetBetLog, 成功: Code 为 "0" 或 "558"(无注单))
    /// </summary>
    internal class GetBetLog<TResponse> : ImPlatformApiBase<GetBetListRequest, TResponse>
       where TResponse : Lottery.Lib.Response.Result<GetBetListResponse>, new()
    {
        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="setting">配置信息</param>
        public GetBetLog(ImSetting setting)
            : base(setting)
        { }

        /// <summary>
        /// 请求信息检查器
        /// </summary>
        protected IModelChecker ModelChecker => new Checker.CheckGetBetListRequest();

        /// <summary>
        /// 接口地址
        /// </summary>
        protected override string Url { get => Setting.ApiUrl + "/Report/GetBetLog"; }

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

            var response = this.Post(Model);

            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            var tempResult = JsonConvert.DeserializeObject<GetBetListResponse>(response);
            if (tempResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }
            // Both "0" and "558" pass; any other code raises the platform's own Message.
            if (tempResult.Code != "0" && tempResult.Code != "558")
            {
                throw new Exception(tempResult.Message);
            }
            else
            {
                // InnerMessage is set first and flips Success to Fail, and the SetCode call after
                // it restores Success, so this order matters.
                result.InnerMessage = tempResult.Message;
                // Value keeps the full reply, including Code, so a caller can still tell "558"
                // from "0".
                result.Value = tempResult;
                result.SetCode(Lib.Response.Code.Success);
            }
            return result;
        }
    }
}
