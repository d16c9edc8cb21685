/*
 * Queries one member's balance. The caller sets Model, and Execute validates it with
 * CheckBalanceRequest, sends "s" and "account" through the base-class Get, and parses the S/M/D
 * envelope. Only a D with code "0" gives success, with Value holding TotalMoney as the platform's
 * unparsed string.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using System;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Api
{
    internal class GetBalance<TResponse> : KaiYuanPlatformApiBase<IModel, TResponse>
        where TResponse : KaiYuanResult<string>, new()
    {
        public GetBalance(KaiYuanSettings setting) : base(setting)
        {
        }
        public GetBalanceRequest Model = null;

        protected IModelChecker ModelChecker => new CheckBalanceRequest();
        protected override string Url => Setting.ApiUrl;

        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            var check = ModelChecker.Check(Model);
            if (check.Code != Code.Success)
            {
                result.SetResult(check);
                return result;
            }
            try
            {
                // Plain text; Get encrypts it, and only the ciphertext enters the URL.
                var param = "s=" + Model.S
                    + "&account=" + Model.Account;
                var resObj = Get(Model.Timestamp, param);

                // On these exits only InnerMessage is set; the code keeps its constructed value.
                if (resObj.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }
                    
                var jsonData = JsonConvert.DeserializeObject<Response<GetBalanceResponse>>(resObj);
                if (jsonData == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }
                if (jsonData.D == null)
                {
                    result.InnerMessage = "返回的数据D为空";
                    return result;
                }
                if (jsonData.D.Code != "0")
                {
                    result.InnerMessage = GetErrorMsg.GetErrorMessage(jsonData.D.Code) ?? "";
                    return result;
                }
                // FreeMoney and Status are deserialized but not copied, and JsonData is left
                // unset.
                result.Value = jsonData.D.TotalMoney;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Transport, HTTP-status and JSON failures from the try block end here as
                // FailServer, taking the inner exception's message when there is one.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return result;
        }
    }
}
