/*
 * Fetches one page of YunJi game records. It validates the request model, signs the parameters
 * with an MD5-named hash, AES-encrypts them, posts the payload and unpacks the reply. An invalid
 * model, an empty reply, a null envelope, a status other than "1" and empty data each throw an
 * Exception, so the only return path carries a success code.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Dto;
using System;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Sn;
using Lottery.Lib.Response;

namespace Lottery.ThridPlatform.Platforms.YunJi.Api
{
    /// <summary>
    /// 获取投注记录
    /// </summary>
    /// <typeparam name="TResponse"></typeparam>
    internal class GetGameRecord<TResponse> : YunJiPlatformApiBase<Lottery.Api.IModel, TResponse> where TResponse : Result<GetRecordsResponse>, new()
    {
        /// <summary>
        /// Must be assigned before Execute, which also writes the computed VerifyStr back onto this
        /// object.
        /// </summary>
        public GetRecordsRequest Model = null;

        public GetGameRecord(YunJiSetting setting) : base(setting)
        {
        }

        protected IModelChecker ModelChecker
        {
            get { return new CheckGetRecordRequest(); }
        }

        protected override string Url
        {
            get { return Setting.ApiUrl + "/queryGamePlayerOrderRecords"; }
        }

        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            var rst = ModelChecker.Check(Model);
            if (rst.Code != Code.Success)
            {
                response.SetResult(rst);
                throw new Exception(rst.InnerMessage);
            }

            // The signed text lists the parameters in alphabetical key order and ends with the
            // secret as a bare segment. For example, AppKey "a", page 1, EndTime "e", size 20 and
            // StartTime "s" give "appKey=a&currentPage=1&endTime=e&pageSize=20&startTime=s&"
            // followed by Setting.SercertKey.
            var verifyStr = string.Format("appKey={0}&currentPage={1}&endTime={2}&pageSize={3}&startTime={4}&{5}", Setting.AppKey, Model.CurrentPage, Model.EndTime, Model.PageSize, Model.StartTime, Setting.SercertKey);
            Model.VerifyStr = Md5Sn.Md5Encrypt(verifyStr).ToLower();
            // The payload repeats the same parameters in the same order but replaces the secret
            // with verifyStr and the hash, so the secret itself is not part of the payload.
            var postData = AesSn.AesEncrypt(string.Format("appKey={0}&currentPage={1}&endTime={2}&pageSize={3}&startTime={4}&verifyStr={5}", Setting.AppKey, Model.CurrentPage, Model.EndTime, Model.PageSize, Model.StartTime, Model.VerifyStr), Setting.AesKey);

            var json = Post(postData);

            if (json.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "没有返回任何信息";
                throw new Exception(response.InnerMessage);
            }

            var responseObj = JsonConvert.DeserializeObject<Lottery.ThridPlatform.Platforms.YunJi.Dto.Response>(json);

            if (responseObj == null)
            {
                response.InnerMessage = "返回的json数据为空";
                throw new Exception(response.InnerMessage);
            }

            if (responseObj.StatusCode != "1")
            {
                throw new Exception(responseObj.Message);
            }

            // Empty Datas counts as a failure even when the status is "1".
            if (responseObj.Datas.IsNullOrWhiteSpace())
            {
                response.InnerMessage = "查询投注记录返回信息为null";
                throw new Exception(response.InnerMessage);
            }

            response.InnerMessage = responseObj.Message;
            // Datas is itself JSON text inside the envelope, so it is deserialized a second time
            // into GetRecordsResponse.
            response.Value = JsonConvert.DeserializeObject<GetRecordsResponse>(responseObj.Datas);
            response.SetCode(Code.Success);
            return response;
        }
    }
}
