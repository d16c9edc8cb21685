 /*
  * Queries GamMa betting orders for a time range and turns the platform's column-shaped reply into
  * one record per order. Execute reads Model, which stays null until the caller sets it. It
  * validates Model with the checker, builds the c parameter by hand, sends it through Get, and
  * deserializes the reply. Each failing stage returns early with InnerMessage set and the code
  * left as new TResponse() created it. A missing or empty result set counts as success with an
  * empty list.
  */
 using Lottery.Lib.Extentions;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.GamMa.Checker;
using Lottery.ThridPlatform.Platforms.GamMa;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Lottery.ThridPlatform.Platforms.GamMa.Dto.BettingOrder;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.GamMa.Api
{
    /// <summary>
    /// 注单查询
    /// </summary>
    class BettingList<TResponse> : GamMaPlatformApiBase<Lottery.Api.IModel, TResponse>
         where TResponse : Result<List<BettingListDto>>, new()
    {
        /// <summary>
        /// Supplies T, M, the date range and the timestamp, and is the object the checker
        /// validates.
        /// </summary>
        public BettingOrderRequest Model = null;
        public BettingList(GamMaSettings setting)
            : base(setting)
        {
        }
         
        protected override string Url => Setting.ApiUrl;
        /// <summary>
        /// A new checker instance is created each time this property is read.
        /// </summary>
        protected IModelChecker ModelChecker => new ChecBettingListRequest();

        /// <summary>
        /// 格式化为 RFC3339 标准
        /// </summary>
        private string ToRfc3339String(DateTime dateTime)
        {
             // Produces milliseconds plus a zzz offset such as +08:00, taken from the machine's
             // local time zone. Invariant culture keeps the separators the same under any thread
             // culture.
             return dateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", System.Globalization.DateTimeFormatInfo.InvariantInfo);
        }

         
        public override TResponse Execute()
        {
            TResponse result = new TResponse();
            // On a validation failure, the checker's result is copied into the response and no
            // request is sent.
            var check = this.ModelChecker.Check(Model);
            if (!check.Code.Equals(Code.Success))
            {
                result.SetResult(check);
                return result;
            }
            try
            {
                 //c参数需要手动拼接
                string c = "{\"t\":\"" + Model.T + "\",\"m\":\"" + Model.M + "\",\"StartDate\":\"" + ToRfc3339String(Model.StartDate) + "\",\"EndDate\":\"" + ToRfc3339String(Model.EndDate) + "\"}";

                // The empty third argument and "6" are passed to Get as they are, together with
                // the form content type.
                string content1 = Get(Model.Timestamp, c, "", "6", "application/x-www-form-urlencoded;charset=utf-8");
                if (content1.IsNullOrWhiteSpace())
                {
                    result.InnerMessage = "没有返回任何信息";
                    return result;
                }

                var res = JsonConvert.DeserializeObject<BettingOrderResponse>(content1);

                if (res == null)
                {
                    result.InnerMessage = "返回的json数据为空";
                    return result;
                }
                // The deserialized body is placed in the D property of a Response wrapper, and the
                // later checks read it through D.
                var b = new Response<BettingOrderResponse>();
                b.D = res;

                if (b.D == null)
                {
                    result.InnerMessage = "返回的数据D为空";
                    return result;
                }

                // Any E other than "0" is treated as a platform error. The message is looked up
                // from that code and falls back to an empty string.
                if (b.D.E != "0")
                {
                    result.InnerMessage = GetErrorMsg.GetErrorMessage(b.D.E) ?? ""; //根据返回码返回错误信息
                    return result;
                }

                if (b.D.C == null)
                {
                    result.SetCode(Code.Success);
                    result.Value = new List<BettingListDto>();
                    return result;
                }

                // Each field of C is a parallel array, and the length of OrderID sets the count.
                // For example, with three orders, index 1 of every array together forms the second
                // record. An array shorter than OrderID throws, and the catch block turns that
                // into FailServer.
                int count = b.D.C.OrderID.Length;
                if (count <= 0)
                {
                    result.SetCode(Code.Success);
                    result.Value = new List<BettingListDto>();
                    return result;
                }

                //用于构建result的list
                List<BettingListDto> rList = new List<BettingListDto>();

                //获取数据
                for (int i = 0; i < count; i++)
                {
                    // StartDate and EndDate come from the reply itself, so every record gets the
                    // same query range.
                    BettingListDto bettingListDto = new BettingListDto
                    {
                        OrderID = b.D.C.OrderID[i],              //订单编号
                        ChangeTime = b.D.C.ChangeTime[i],         //结算时间  
                        CasinoID = b.D.C.CasinoID[i],            //场地编号/桌面编号
                        RoomID = b.D.C.RoomID[i],               //房间编号/游戏编号
                        DeskID = b.D.C.DeskID[i],               //桌子编号/馆内编号
                        Income = b.D.C.Income[i],               //下注
                        Prize = b.D.C.Prize[i],                 //奖励
                        Outcome = b.D.C.Outcome[i],             //注单类型
                        Revenue = b.D.C.Revenue[i],             //彩池注
                        PlayerAccount = b.D.C.PlayerAccount[i], //账户
                        Position = b.D.C.Position[i],           //联动主题
                        CardBox = b.D.C.CardBox[i],             //牌盒
                        StartDate = b.D.StartDate,              //查询开始时间
                        EndDate = b.D.EndDate,                  //查询结束时间
                    };
                    rList.Add(bettingListDto);
                }

                //构建返回Result
                result.Value = rList;
                result.SetCode(Code.Success);
            }
            catch (Exception exc)
            {
                // Any exception, including a JSON parse error, maps to FailServer. The inner
                // exception's message is used when one is present.
                result.SetCode(Code.FailServer); //服务器异常
                result.InnerMessage = exc.InnerException == null ? exc.Message : exc.InnerException.Message;
            }
            return result;
        } 
    }
} 
