/*
 * Fetches a game-entry address for a member. Execute validates the LoginRequest with
 * CheckLoginRequest, then posts the vendor id, member id and platform to GetSabaUrl. It expects a
 * string Data and returns that Data with language and odds-type parameters from the settings
 * appended. Validation failure, an empty body, null JSON, a nonzero code or blank Data all throw
 * rather than return.
 */
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;
using Newtonsoft.Json;
using System;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Api
{
    class Login<TResponse> : ShaBaNewPlatformApiBase<LoginRequest, TResponse>
        where TResponse : Result<string>, new()
    {
        public Login(ShaBaNewSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Fresh checker per read; it checks only this request type.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckLoginRequest();

        protected override string Url => Setting.ApiUrl + "/GetSabaUrl";

        public override TResponse Execute()
        {
            var result = new TResponse();

            ////校验参数
            var modelResult = ModelChecker.Check(Model);
            // Validation happens before the HTTP post, so an invalid model causes no network call.
            if (modelResult.Code != Code.Success)
            {
                result.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            var parameter = $"vendor_id={Model.Vendor_id}&vendor_member_id={Model.Vendor_member_id}&platform={Model.Platform}";

            //发送http请求
            var response = Post(parameter);
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var loginResult = JsonConvert.DeserializeObject<Response<string>>(response);
            if (loginResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != loginResult.Error_code)
            {
                // Only Error_code 0 passes; the exception and InnerMessage share the same prefixed
                // text.
                result.InnerMessage = "游戏地址返回错误:" + loginResult.Message;
                throw new Exception(result.InnerMessage);
            }

            // The explicit null test comes first and || short-circuits, so the extension is only
            // reached for non-null strings; whitespace-only addresses are rejected too.
            if (loginResult.Data == null  || loginResult.Data.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "游戏地址不可为空:" + loginResult.Message;
                throw new Exception(result.InnerMessage);
            }

            result.InnerMessage = loginResult.Message;
            // The settings are appended after a leading &, continuing the query string already in
            // Data. For example, Data "…?token=t", Lang "en" and Oddstype 1 give
            // "…?token=t&lang=en&OType=1".
            result.Value = loginResult.Data + "&lang=" + Setting.Lang + "&OType=" + Setting.Oddstype;
            result.SetCode(Code.Success);

            return result;
        }
    }
}
