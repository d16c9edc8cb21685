/*
 * Queries the ShaBaNew balance endpoint for one member. The caller sets Model before calling
 * Execute. Execute validates Model with CheckBalanceRequest, posts a form body through the base
 * class Post, reads the reply as a list of BalanceResponse and returns the first entry with code
 * Success. Each failure it checks for throws an Exception rather than returning a failed result: a
 * failed model check, an empty reply, JSON that deserializes to null, a nonzero error code, or
 * empty data.
 */
using Lottery.Api;
using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Checker;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew.Api
{
    internal class GetBalance<TResponse> : ShaBaNewPlatformApiBase<BalanceRequest, TResponse>
         where TResponse : Result<BalanceResponse>, new()
    {
        public GetBalance(ShaBaNewSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// A new CheckBalanceRequest is created on each access; it holds no state, so nothing
        /// carries over between calls.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckBalanceRequest();

        protected override string Url => Setting.ApiUrl + "/CheckUserBalance";
        public override TResponse Execute()
        {
            var result = new TResponse();
            var modelCheckResult = ModelChecker.Check(Model);
            if (modelCheckResult.Code != Code.Success)
            {
                result.SetResult(modelCheckResult);
                throw new Exception(modelCheckResult.InnerMessage);
            }
            // With Vendor_id "v1", member "alice" and wallet 1, the body is
            // vendor_id=v1&vendor_member_ids=alice&wallet_id=1.
            var strpars = $"vendor_id={Model.Vendor_id}&vendor_member_ids={Model.Vendor_member_ids}&wallet_id={Model.Wallet_id}";

            var response = Post(strpars);

            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            // The reply's Data is a list even though one member is queried.
            var json = JsonConvert.DeserializeObject<Lottery.ThridPlatform.Platforms.ShaBaNew.Dto.Response<List<Lottery.ThridPlatform.Platforms.ShaBaNew.Dto.BalanceResponse>>>(response);

            if (json == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            // Any nonzero Error_code counts as failure; the thrown exception carries the
            // provider's Message.
            if (json.Error_code != 0)
            {
                result.InnerMessage = "新沙巴获取余额返回错误：" + json.Message;
                throw new Exception(json.Message);
            }
            
            if (json.Data == null || json.Data.Count < 1)
            {
                result.InnerMessage = "新沙巴获取余额返回result错误：" + json.Message;
                throw new Exception(json.Message);
            }

            result.InnerMessage = json.Message;
            // Only the first balance entry is returned; any further entries are dropped.
            result.Value = json.Data[0];
            result.SetCode(Code.Success);
            return result;
        }
    }
}
