/*
 * Looks up the outcome of one transfer through the Ob game SDK. Execute validates Model with
 * CheckTransferStatusRequest, sends the player's LoginName and TransferNo with the merchant
 * credentials in a QueryTransferReq to ApiUrl, and turns the reply into TransferStatusResponse
 * through a JSON round trip. Each failure branch throws instead of returning an error result.
 * Model must be assigned before Execute.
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

namespace Lottery.ThridPlatform.Platforms.Ob.Api
{
    internal class GetTransferStatus<TResponse> : ObPlatformApiBase<IModel, TResponse> where TResponse : Result<TransferStatusResponse, TransferStatusRequest>, new()
    {
        public TransferStatusRequest Model = null;
        public GetTransferStatus(ObSetting setting) : base(setting) { }

        protected IModelChecker ModelChecker { get => new CheckTransferStatusRequest(); }
        public override TResponse Execute()
        {
            var result = new TResponse();
            var checkResult = this.ModelChecker.Check(this.Model);
            if (checkResult.Code != Code.Success)
            {   
                result.SetResult(checkResult);
                // Validation failure becomes an Exception carrying InnerMessage, and no query is
                // sent.
                throw new System.Exception(checkResult.InnerMessage);
            }
            // TransferNo identifies which transfer is queried. Version and GameType settings must
            // be exact enum names or Enum.Parse throws.
            var req = new QueryTransferReq
            {
                LoginName = this.Model.LoginName,
                TransferNo = this.Model.TransferNo,
                Timestamp = this.Model.Timestamp,
                MerchantCode = this.Setting.MerchantCode,
                Host = this.Setting.ApiUrl,
                Md5Key = this.Setting.Md5Key,
                AesKey = this.Setting.AesKey,
                VersionEnum = (VersionEnum)System.Enum.Parse(typeof(VersionEnum), this.Setting.Version),
                GameTypeEnum = (GameTypeEnum)System.Enum.Parse(typeof(GameTypeEnum), this.Setting.GameType)
            };
            var service = new GameService();
            var res = service.QueryTransfer(req);
            // A missing reply and a non-200 code both throw. The latter carries only the reply's
            // Message.
            if (res == null)
            {
                result.InnerMessage = "没有返回任何信息";
                throw new System.Exception(result.InnerMessage);
            }
            else if (res.Code != 200)
            {
                throw new System.Exception(res.Message);
            }
            // The SDK reply is serialised to JSON and deserialised into TransferStatusResponse, so
            // only fields whose JSON names match are filled.
            var value0 = game_sdk.internals.common.util.JsonUtil.ToJsonString(res, false);
            result.Value = Newtonsoft.Json.JsonConvert.DeserializeObject<TransferStatusResponse>(value0);
            result.SetCode(Code.Success);
            return result;
        }

    }
}
