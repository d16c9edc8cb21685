/*
 * Builds GamMa API requests and runs them. Each public method fills a request DTO with the
 * configured agent, a timestamp and a fixed T/M operation pair. It then wraps the DTO in the
 * matching API object built with the same settings and returns that object's Execute result
 * unchanged. The settings are validated once in the constructor, so any instance that exists has
 * passed GamMaSettingChecker.
 */
using Lottery.ThridPlatform.Platforms.GamMa.Api;
using System;
using System.Collections.Generic;
using Lottery.ThridPlatform.Platforms.GamMa.Dto;
using Lottery.ThridPlatform.Platforms.GamMa.Dto.BettingOrder;

namespace Lottery.ThridPlatform.Platforms.GamMa
{
    internal class GamMaPlatform : PlatformBase, IGamMaPlatform
    {
        protected GamMaSettings Setting { get; set; }

        /// <summary>
        /// Setting is assigned before the check so the checker sees the same object that every call
        /// later uses; a failed check throws with the checker's message and no instance is
        /// produced.
        /// </summary>
        internal GamMaPlatform(GamMaSettings settings)
        {
            Setting = settings;
            var checkResult = SettingChecker.Check(Setting);
            if (checkResult.Code != Lib.Response.Code.Success)
            {
                throw new Exception(checkResult.InnerMessage);
            }
        }




        /// <summary>
        /// Sealed, so subclasses cannot replace the checker the constructor relies on; each read
        /// creates a new GamMaSettingChecker.
        /// </summary>
        protected sealed override Lottery.ThridPlatform.Checker.ISettingChecker SettingChecker
        {
            get { return new GamMaSettingChecker(); }
        }


        public virtual GamMaResult<string> Login(string account, string ip, DateTime time, string coin, string enter = "")
        {

            // T "customer" with M "join" selects the login operation; OrderID is sent as an empty
            // string and Enter defaults to empty when not given.
            Login<GamMaResult<string>> api = new Login<GamMaResult<string>>(Setting)
            {
                Model = new LoginRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = GetTimeStamp(time),
                    T = "customer",
                    M = "join",
                    Account = account,
                    Coin = coin,
                    IP = ip,
                    OrderID = "",
                    Enter = enter
                }
            };

            var result = api.Execute();
            return result;
        }

        /// <summary>
        /// 上下分
        /// </summary>
        /// <returns></returns>
        public virtual GamMaResult<string> Transfer(string account, DateTime time, string money, string orderid, string s)
        {
            // The caller's s becomes Class, the account-change type, and money is passed through
            // unchanged as the Coin string.
            Transfer<GamMaResult<string>> api = new Transfer<GamMaResult<string>>(Setting)
            {
                Model = new TransferRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = GetTimeStamp(time),
                    Class = s,
                    TargetAccount = account,
                    Coin = money,
                    OrderID = orderid,
                    T = "customer",
                    M = "transaction",
                }
            };

            var result = api.Execute();
            return result;
        }


        /// <summary>
        ///查询转账状态
        /// </summary>
        /// <returns></returns>
        public virtual GamMaResult<string> GetTransferStatus(string account, DateTime time, string orderid)
        {
            // The status lookup uses T "transaction" with M "one" and identifies the order only by
            // OrderID.
            TransferStatus<GamMaResult<string>> api = new TransferStatus<GamMaResult<string>>(Setting)
            {
                Model = new TransferStatusRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = GetTimeStamp(time),
                    T = "transaction",
                    M = "one",
                    OrderID = orderid
                }
            };

            var result = api.Execute();
            return result;
        }


        /// <summary>
        ///  查询平台余额
        /// </summary>
        /// <returns></returns>
        public virtual GamMaResult<string> GetBalance(string account)
        {
            // The balance request takes its timestamp from the current time rather than from a
            // caller-supplied value.
            GetBalance<GamMaResult<string>> api = new GetBalance<GamMaResult<string>>(Setting)
            {
                Model = new GetBalanceRequest
                {
                    Agent = Setting.Agent,
                    Timestamp = GetTimeStamp(DateTime.Now),
                    T = "customer",
                    M = "coin",
                    Account = account
                }
            };

            var result = api.Execute();
            return result;
        }


        /// <summary>
        /// 获取投注信息
        /// </summary>
        /// <returns></returns>
        public GamMaResult<List<BettingListDto>> GetBettingList(DateTime startDate, DateTime endDate)
        {

            // T "result" with M "summary" selects the betting summary; StartDate and EndDate go
            // into the model as DateTime values, and the result is typed as a list of
            // BettingListDto rows.
            var api = new BettingList<GamMaResult<List<BettingListDto>>>(Setting)
            {
                Model = new BettingOrderRequest()
                {
                    Agent = Setting.Agent,
                    Timestamp = GetTimeStamp(DateTime.Now),
                    T = "result",
                    M = "summary",
                    StartDate = startDate,
                    EndDate = endDate
                }
            };

            var result = api.Execute();
            return result;
        }


        /// <summary>
        /// Returns whole seconds since 1970-01-01 as a decimal string; Convert.ToInt64 rounds the
        /// fractional seconds to the nearest integer, so 12.6 seconds would become "13".
        /// </summary>
        private static string GetTimeStamp(DateTime dt)
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();

        }

    }
}
