/*
 * Fetches a page of bet records from the Ob game SDK's data host. Execute validates Model with
 * CheckGetBetRecordRequest, maps its time range, paging, timestamp and settle status together with
 * the merchant credentials into a QueryBetRecordListReq, and calls GameService.QueryBetRecordList.
 * The SDK reply is converted into GetBetRecordResponse through a JSON round trip. Each failure
 * branch throws instead of returning an error result. Model must be assigned before Execute.
 */
using game_sdk.req.common;
using game_sdk.service;
using game_sdk.internals.common.util;
using game_sdk.enums;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Checker;
using Lottery.ThridPlatform.Platforms.Ob.Dto;
using Lottery.Api;
using Lottery.Lib.Response;
using Newtonsoft.Json;
using System.Net;

namespace Lottery.ThridPlatform.Platforms.Ob.Api
{
    internal class GetBetRecord<TResponse> : ObPlatformApiBase<IModel, TResponse> where TResponse : Result<GetBetRecordResponse, GetBetRecordRequest>, new()
    {
        public GetBetRecordRequest Model = null;
        public GetBetRecord(ObSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker { get => new CheckGetBetRecordRequest(); }
        public override TResponse Execute()
        {
            var result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {
                result.SetResult(checkResult);
                // Validation failure is raised as an Exception carrying InnerMessage, before any
                // network call.
                throw new System.Exception(checkResult.InnerMessage);
            }
            // Host is DataUrl, not the ApiUrl used by the other Ob calls. Version and GameType
            // must match enum names exactly or Enum.Parse throws.
            var req = new QueryBetRecordListReq
            {
                StartTime = this.Model.StartTime,
                EndTime = this.Model.EndTime,
                PageIndex = this.Model.PageIndex,
                PageSize = this.Model.PageSize,
                Timestamp = this.Model.Timestamp,
                SettleStatus = this.Model.SettleStatus,
                MerchantCode = this.Setting.MerchantCode,
                Host = this.Setting.DataUrl,
                Md5Key = this.Setting.Md5Key,
                AesKey = this.Setting.AesKey ,
                VersionEnum= (VersionEnum)System.Enum.Parse(typeof(VersionEnum), this.Setting.Version),
                GameTypeEnum = (GameTypeEnum)System.Enum.Parse(typeof(GameTypeEnum), this.Setting.GameType)
            };

            // Setting ServicePointManager.SecurityProtocol changes it for the whole process, not
            // just this call, and replaces any protocols set earlier. It only happens when the
            // data host is https.
            if (req.Host.StartsWith("https", System.StringComparison.OrdinalIgnoreCase))
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }

            var service = new GameService();
            var res = service.QueryBetRecordList(req);
            if (res == null)
            {
                result.InnerMessage = "没有返回任何信息";
                throw new System.Exception(result.InnerMessage);
            }
            else if (res.Code != 200)
            {
                // Unlike the other Ob calls, the error message here includes the reply's Detail as
                // well as its Message.
                throw new System.Exception($"{res.Message},detail-error:{res.Detail}");
            }
            // The SDK reply is serialised and then read back with Newtonsoft, so fields reach
            // GetBetRecordResponse only where their JSON names match.
            var value0 = game_sdk.internals.common.util.JsonUtil.ToJsonString(res, false);
 
            result.Value = Newtonsoft.Json.JsonConvert.DeserializeObject<GetBetRecordResponse>(value0);
            result.SetCode(Code.Success);
            return result;
        }
    }
}
