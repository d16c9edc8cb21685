/*
 * Looks up the first version key for the model's Winlost_date. Execute validates the model with
 * CheckVersionKeyByDateRequest, then posts the vendor id and date to GetVersionkeyByDate. It
 * parses the reply as Response<long?> and returns the number as a plain long. There is no Data
 * null check, unlike the other calls, so a missing key becomes 0 instead of an error.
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
    /// <summary>
    /// 获取指定日期的第一笔versionkey
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    class GetVersionKeyByDate<TResponse> : ShaBaNewPlatformApiBase<VersionKeyByDateRequest, TResponse>
        where TResponse : Result<long>, new()
    {
        public GetVersionKeyByDate(ShaBaNewSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// A new checker is created on each property read.
        /// </summary>
        protected IModelChecker ModelChecker => new CheckVersionKeyByDateRequest();

        protected override string Url => Setting.ApiUrl + "/GetVersionkeyByDate";

        public override TResponse Execute()
        {
            var result = new TResponse();

            ////校验参数
            var modelResult = ModelChecker.Check(Model);
            // Validation runs before any HTTP call, so a rejected model sends nothing to the
            // platform.
            if (modelResult.Code != Code.Success)
            {
                result.SetResult(modelResult);
                throw new Exception(modelResult.InnerMessage);
            }

            //参数问题，需要进行字段按A～Z排序！！（无需url_encode）
            var parameter = $"vendor_id={Model.Vendor_id}&winlost_date={Model.Winlost_date}";

            //发送http请求
            var response = Post(parameter);
            if (response.IsNullOrWhiteSpace())
            {
                result.InnerMessage = "没有返回任何信息";
                throw new Exception(result.InnerMessage);
            }

            //反序列化返回结果
            var model = JsonConvert.DeserializeObject<Response<long?>>(response);
            if (model == null)
            {
                result.InnerMessage = "返回的json数据为空";
                throw new Exception(result.InnerMessage);
            }

            //集团错误码部署文档
            if (0 != model.Error_code)
            {
                // Only Error_code 0 is accepted; any other code throws with this prefixed message.
                result.InnerMessage = "指定日期的第一笔versionkey返回错误:" + model.Message;
                throw new Exception(result.InnerMessage);
            }

            result.InnerMessage = model.Message;
            // GetValueOrDefault maps null to 0. For example, code 0 with data null yields Value 0
            // and Success, while data 12345 yields 12345.
            result.Value = model.Data.GetValueOrDefault();
            result.SetCode(Code.Success);

            return result;
        }
    }
}
