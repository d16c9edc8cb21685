/*
 * Fetches betting orders for a time window from the KaiXuan order API and turns the reply, which
 * holds one parallel array per field, into a list of row DTOs. Execute first validates Model with
 * ChecBettingListRequest, then builds a query string and sends it with Model.Timestamp through the
 * base class Get. It then deserializes the JSON and runs a chain of checks. Each early failure
 * sets only InnerMessage, and an exception sets FailServer, while Code.Success is set only when a
 * list, possibly empty, is produced.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Lottery.ThridPlatform.Platforms.KaiXuan.Checker;
using Lottery.ThridPlatform.Platforms.KaiXuan.Dto;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Platforms.KaiXuan.Api
{
    /// <summary>
    /// TResponse needs a parameterless constructor because Execute creates the result object itself
    /// and fills Value with the parsed rows.
    /// </summary>
    class BettingList<TResponse> : KaiXuanPlatformApiBase<Dto.BettingOrderRequest, TResponse>
        where TResponse : Result<List<Dto.BettingListDto>>, new()
    {

        public BettingList(KaiXuanSetting setting) : base(setting) { }

        /// <summary>
        /// 请求的地址url
        /// </summary>
        protected override String Url
        {
            get
            {
                // Orders use OrderApiUrl, while Login sends its request to Setting.ApiUrl.
                return Setting.OrderApiUrl;
            }
        }

        /// <summary>
        /// 参数 验证类
        /// </summary>
        protected IModelChecker ModelChecker
        {
            get
            {
                // A new checker is built on every access, so it keeps no state between calls.
                return new ChecBettingListRequest();
            }
        }

        /// <summary>
        /// 执行请求，获取响应
        /// </summary>
        /// <returns></returns>
        public override TResponse Execute()
        {
            TResponse response = new TResponse();
            // Validation runs before any network call, and a failed check is copied whole into the
            // response through SetResult.
            Result res = ModelChecker.Check(Model);
            if (res.Code != Code.Success)
            {
                response.SetResult(res);
                return response;
            }
            try
            {
                // Field order is s, startTime, endTime, and the values are inserted as they are
                // held in Model.
                string content = $"s={Model.S}&startTime={Model.StartTime}&endTime={Model.EndTime}";
                // The base class Get receives the timestamp separately from the query content.
                string contentGet = Get(Model.Timestamp, content);
                if (contentGet.IsNullOrWhiteSpace())
                {
                    response.InnerMessage = "没有返回任何信息";
                    return response;
                }
                Response<BettingOrderResponse> repModel = JsonConvert.DeserializeObject<Response<BettingOrderResponse>>(contentGet);
                if (repModel == null)
                {
                    response.InnerMessage = "返回的json数据为空";
                    return response;
                }
                if (repModel.D == null)
                {
                    response.InnerMessage = "返回的数据D为空";
                    return response;
                }
                // Only the string "0" counts as success, and any other code is turned into text by
                // GetErrorMsg.
                if (repModel.D.Code != "0")
                {
                    response.InnerMessage = $"注单返回失败:{repModel.D.Code},{GetErrorMsg.GetErrorMessage(repModel.D.Code)}";
                    return response;
                }
                // A missing list is treated as a successful query with no orders, not as an error.
                if (repModel.D.List == null)
                {
                    response.SetCode(Code.Success);
                    response.Value = new List<BettingListDto>();
                    return response;
                }
                // The arrays are parallel columns and GameID's length drives the loop. For
                // example, with 3 entries row i takes element i of every array for i = 0, 1 and 2.
                // If any other array is shorter, the indexing throws and the catch below reports
                // FailServer.
                int length = repModel.D.List.GameID.Length;       //必定相同大小
                if (length < 1)
                {
                    response.SetCode(Code.Success);
                    response.Value = new List<BettingListDto>();
                    return response;
                }
                List<BettingListDto> returnList = new List<BettingListDto>();
                for (int i = 0; i < length; i++)
                {
                    BettingListDto model = new BettingListDto
                    {
                        GameId = repModel.D.List.GameID[i],       // 游戲ID
                        Account = repModel.D.List.Accounts[i],    // 用戶遊戲帳號(如果申請參數需有新增傳帳號才會看到)  
                        ServerId = repModel.D.List.ServerID[i],   // 遊戲房間
                        KindId = repModel.D.List.KindID[i],       // 遊戲代碼
                        TableId = repModel.D.List.TableID[i],     // 遊戲桌子
                        ChairId = repModel.D.List.ChairID[i],     // 遊戲椅子
                        UserCount = repModel.D.List.UserCount[i], // 遊戲人數
                        CardValue = repModel.D.List.CardValue[i], // 此值為枚舉值，牌局上的紅利(遊戲結果)
                        CellScore = repModel.D.List.CellScore[i], // 基礎臺費
                        AllBet = repModel.D.List.AllBet[i],       // 注單量
                        Profit = repModel.D.List.Profit[i],       // 使用者輸贏所得
                        Revenue = repModel.D.List.Revenue[i],     // 使用者抽水
                        GameStartTime = repModel.D.List.GameStartTime[i], // 遊戲開始時間 yyyyMMddHHmmss (不足十四位時進行補零)
                        GameEndTime = repModel.D.List.GameEndTime[i],    // 遊戲結束時間 yyyyMMddHHmmss (不足十四位時進行補零)
                        ChannelId = repModel.D.List.ChannelID[i],        // 通道ID
                        LineCode = repModel.D.List.LineCode[i],          // 線路ID(如沒區分傳入0預設)

                    };
                    returnList.Add(model);
                }
                response.Value = returnList;
                response.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions from the request, JSON parsing or array indexing all land here, and
                // the inner exception's message is preferred when one exists.
                response.SetCode(Code.FailServer);
                response.InnerMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
            }

            return response;
        }
    }
}
