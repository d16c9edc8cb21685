/*
 * Fetches betting records for a time window from the KaiYuan order endpoint and reshapes them into
 * per-round DTOs. The caller sets Model and then calls Execute, which validates the model, builds
 * a plain query string and hands it to the base-class Get to encrypt, sign and send. The reply is
 * parsed into the platform's S/M/D envelope, and only a D with code "0" counts as success. D.List
 * holds one array per field, so rows are rebuilt by reading every array at the same index.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder;
using System;
using Lottery.Lib.Extentions;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.KaiYuan.Api
{
    internal class BettingList<TResponse> : KaiYuanPlatformApiBase<IModel, TResponse>
    where TResponse : Result<List<BettingListDto>>, new()
    {
        public BettingList(KaiYuanSettings setting) : base(setting)
        {
        }
        /// <summary>
        /// Must be set before Execute; its fields are read only after the checker accepts it.
        /// </summary>
        public BettingOrderRequest Model = null;
        protected override string Url => Setting.OrderApiUrl;

        protected IModelChecker ModelChecker => new ChecBettingListRequest();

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
                // Built as plain text; Get encrypts the whole string, and only the ciphertext goes
                // into the URL.
                var param = "s=" + Model.S
                    + "&startTime=" + Model.StartTime
                    + "&endTime=" + Model.EndTime;
                var resObj = Get(Model.Timestamp, param);

                // On these early exits only InnerMessage is set, and the code keeps whatever value
                // new TResponse() gave it.
                if (resObj.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }
                    
                var jsonData = JsonConvert.DeserializeObject<Response<BettingOrderResponse>>(resObj);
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
                // Any code other than "0" is a platform error; GetErrorMessage turns it into text,
                // and ?? keeps InnerMessage non-null when no text comes back.
                if (jsonData.D.Code != "0")
                {
                    result.InnerMessage = GetErrorMsg.GetErrorMessage(jsonData.D.Code) ?? "";
                    return result;
                }
                // A missing list and an empty GameID array are both treated as success with an
                // empty list, so callers see zero records rather than an error.
                if(jsonData.D.List == null) 
                {
                    result.SetCode(Code.Success);
                    result.Value = new List<BettingListDto>();
                    return result;
                }
                // GameID fixes the row count, and every other array is read with the same i, so
                // each must be at least this long. With 3 game IDs but 2 accounts, index 2 throws
                // IndexOutOfRangeException, which the catch below turns into FailServer.
                var length = jsonData.D.List.GameID.Length;
                if(length <1)
                {
                    result.SetCode(Code.Success);
                    result.Value = new List<BettingListDto>();
                    return result;
                }

                var list = new List<BettingListDto>();
                for(int i=0; i<length; i++)
                {
                    var dto = new BettingListDto()
                    {
                        GameId = jsonData.D.List.GameID[i],
                        Account = jsonData.D.List.Accounts[i],
                        ServerId = jsonData.D.List.ServerID[i],
                        KindId = jsonData.D.List.KindID[i],
                        TableId = jsonData.D.List.TableID[i],
                        ChairId = jsonData.D.List.ChairID[i],
                        UserCount = jsonData.D.List.UserCount[i],
                        CardValue = jsonData.D.List.CardValue[i],
                        CellScore = jsonData.D.List.CellScore[i],
                        AllBet = jsonData.D.List.AllBet[i],
                        Profit = jsonData.D.List.Profit[i],
                        Revenue = jsonData.D.List.Revenue[i],
                        GameStartTime = jsonData.D.List.GameStartTime[i],
                        GameEndTime = jsonData.D.List.GameEndTime[i],
                        ChannelId = jsonData.D.List.ChannelID[i],
                        LineCode = jsonData.D.List.LineCode[i],
                    };
                    list.Add(dto);
                }
                // Value is assigned only after the loop finishes, so a throw mid-loop leaves Value
                // unassigned and the code set to FailServer.
                result.Value = list;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return result;
        }
    }
}
