/*
 * Queries one member's balance from the YaBo API. Execute validates the caller-set Model,
 * serializes its member id, password and IP to JSON, and posts that with a Unix-seconds timestamp
 * through the base class Post. The reply is parsed into Response<GetBalaceResponse> and stored on
 * a new TResponse. Execute returns normally only for code "1000"; a failed check, an empty reply,
 * a null parse or any other code throws.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaBo.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.YaBo.Api
{
    /// <summary>
    /// 获取会员余额
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetBalace<TResponse> : YaBoPlatformApiBase<IModel, TResponse> where TResponse : Result<Response<GetBalaceResponse>>, new()
    {
        /// <summary>
        /// Must be assigned before Execute, because the checker runs on it before any of its
        /// properties are read.
        /// </summary>
        public GetBalaceRequest Model = null;

        public GetBalace(YaBoSetting setting) :
            base(setting)
        {
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        protected override string Url => Setting.ApiUrl + "/queryBalance";

        /// <summary>
        /// 模型验证器
        /// </summary>
        protected Lottery.ThridPlatform.Checker.IModelChecker ModelChecker => new Checker.CheckGetBalanceRequest();

        /// <summary>
        /// 执行请求数据
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            var response = new TResponse();
            var check = ModelChecker.Check(Model);
            if (check.Code != Code.Success)
            {
                response.SetResult(check);
                throw new Exception(check.InnerMessage);
            }

            var sendContent = JsonConvert.SerializeObject(new
            {
                memberId = Model.MemberId,
                memberPwd = Model.MemberPwd,
                memberIp = Model.MemberIp
            });
            // Ticks are 100 ns units, so dividing the UTC difference from the epoch by 10,000,000
            // gives whole seconds. For example, 10 s after midnight on 1 January 1970 UTC gives
            // "10".
            string timestamp = ((DateTime.Now.ToUniversalTime().Ticks - new DateTime(1970, 1, 1).Ticks) / 10000000L).ToString();


            string s = Post(sendContent, timestamp);
            if (s.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }
            var r = JsonConvert.DeserializeObject<Response<GetBalaceResponse>>(s);
            if (r == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }
            response.InnerMessage = r.Msg;
            response.Value = r;

            // Msg and Value are already copied onto response, but the exception means the caller
            // never receives that object.
            if (r.Code != "1000")
            {
                throw new Exception(r.Msg);
            }
            // 成功
            response.SetCode(Code.Success);
            return response;
        }
    }
}
