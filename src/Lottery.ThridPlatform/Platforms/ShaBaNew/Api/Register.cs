/*
 * Creates a member account on the platform. Execute validates the RegisterRequest with
 * CheckRegisterRequest, then posts fifteen fields to CreateMember. It returns the parsed
 * non-generic Response itself as Value, rather than a Data payload. Only Error_code 0 counts as
 * success. There is no Data check because the whole envelope is returned. Every failure path
 * throws instead of producing a failed result.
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
    class Register<TResponse> : ShaBaNewPlatformApiBase<RegisterRequest, TResponse>
        where TResponse : Result<Response>, new()
    {
        public Register(ShaBaNewSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// New checker per read; it covers the RegisterRequest fields.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckRegisterRequest();

        protected override string Url => Setting.ApiUrl + "/CreateMember";

        public override TResponse Execute()
        {
            var result = new TResponse();

            //校验参数
            var modelResult = ModelChecker.Check(Model);
            // Rejected models throw before the post, so no account call is made for them.
            if (modelResult.Code != Code.Success)
            {
                result.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            //vendor_id,vendor_member_id,operatorId,firstname,lastname,username,oddstype,currency,maxtransfer,mintransfer,custominfo1,custominfo2,custominfo3,custominfo4,custominfo5
            var parameter = $"vendor_id={Model.Vendor_id}&vendor_member_id={Model.Vendor_member_id}&operatorId={Model.OperatorId}&firstname={Model.Firstname}&lastname={Model.Lastname}&username={Model.Username}&oddstype={Model.Oddstype}&currency={Model.Currency}&maxtransfer={Model.Maxtransfer}&mintransfer={Model.Mintransfer}&custominfo1={Model.Custominfo1}&custominfo2={Model.Custominfo2}&custominfo3={Model.Custominfo3}&custominfo4={Model.Custominfo4}&custominfo5={Model.Custominfo5}";

            //发送http请求
            var response = Post(parameter);
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var registerResult = JsonConvert.DeserializeObject<Response>(response);
            if (registerResult == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != registerResult.Error_code)
            {
                // Any nonzero code fails, including 1, which the transfer calls accept.
                result.InnerMessage = "注册返回错误:" + registerResult.Message;
                throw new Exception(result.InnerMessage);
            }
            // InnerMessage is not assigned on this success path, unlike the other calls; callers
            // read the platform message from Value.Message.
            result.Value = registerResult;
            result.SetCode(Code.Success);

            return result;
        }
    }
}
