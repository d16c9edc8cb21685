/*
 * Exposes the Sg platform's player, transfer, balance and bet-record operations to the rest of the
 * program. The constructor validates the SgSetting once and refuses to build the object if it is
 * missing or disabled. Every method then passes that setting to a per-call API object, fills its
 * request model, runs Execute and copies the platform's success flag, message and payload into an
 * OuterResult. Amounts leave as doubles rounded to two decimals, and bet records are mapped field
 * by field into BetRecordDto.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Api;
using Lottery.ThridPlatform.Platforms.Sg.Checker;
using Lottery.ThridPlatform.Platforms.Sg.Dto;
using Lottery.ThridPlatform.Platforms.Sg.Outer;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.Sg
{
    /// <summary>
    /// Sg的API组件
    /// </summary>
    internal class SgPlatform : PlatformBase, ISgPlatform
    {
        /// <summary>
        /// Shared by every API object created in this class.
        /// </summary>
        protected SgSetting Setting { get; set; }
        /// <summary>
        /// Returns a new checker on each access; it is sealed, so subclasses cannot replace the
        /// check the constructor runs.
        /// </summary>
        protected sealed override ISettingChecker SettingChecker => new SgSettingChecker();

        internal SgPlatform(SgSetting settings)
        {
            // Assigned before the check because the checker reads this value; a null setting fails
            // there rather than later.
            Setting = settings;
            var cr = SettingChecker.Check(Setting);
            if (cr.Code != Code.Success)
            {
                // Any failed check aborts construction, so a constructed instance starts with a
                // non-null, enabled SgSetting.
                throw new Exception(cr.InnerMessage);
            }
        }

        //创建玩家
        /// <summary>
        /// 创建玩家
        /// </summary>
        public virtual Result<OuterResult> CreatePlayer(string sgPlayerName)
        {
            // tesing 0 selects real play; the other request fields keep their defaults.
            var api = new CreatePlayer(Setting)
            {
                Model = new CreatePlayerReq
                {
                    playerId = sgPlayerName,
                    tesing = 0//sg是host和测试隔离的，真实游戏0，测试游戏-1
                }
            };
            var apiResult = api.Execute();
            var result = new Result<OuterResult>();
            // The call's Result goes to SetResult first; Value is only filled when the platform
            // returned a body.
            result.SetResult(apiResult);

            if (apiResult.Value != null)
            {
                // Code is bool.ToString, so callers receive "True" or "False", not a numeric
                // status.
                result.Value = new()
                {
                    Code = apiResult.Value.success.ToString(),
                    Message = apiResult.Value.message,
                };
            }
            return result;
        }

        //登入游戏
        /// <summary>
        /// 登入游戏
        /// </summary>
        public virtual Result<OuterResult<string>> LoginGame(string sgPlayerName, string deviceType, string ipAddress, decimal balance)
        {
            //场馆
            var api = new LoginGame(Setting)
            {
                Model = new LoginGameReq()
                {
                    username = sgPlayerName,
                    tesing = 0,//sg是host和测试隔离的，真实游戏0，测试游戏-1
                }
            };

            var apiResult = api.Execute();
            var result = new Result<OuterResult<string>>();
            result.SetResult(apiResult);
            if (apiResult.Value != null)
            {
                result.Value = new()
                {
                    Code = apiResult.Value.success.ToString(),
                    Message = apiResult.Value.message
                };

                // Without a session the link is not built and Data stays null, while Code and
                // Message are still set.
                if (apiResult.Value.result != null)
                {
                    // Any deviceType other than exactly "pc", including "PC" or null, gets the
                    // mobile path; "pc" with session "abc" yields GameUrl +
                    // "/player/home?_OLID_=abc".
                    result.Value.Data = Setting.GameUrl + "/" + (deviceType == "pc" ? "player" : "mobile") + "/home?_OLID_=" + apiResult.Value.result.session;//游戏链接
                }
            }

            return result;
        }

        //充值
        /// <summary>
        /// 充值
        /// </summary>
        public virtual Result<OuterResult> PlayerDeposit(string playerName, decimal amount, string merOrderNo)
        {
            var result = new Result<OuterResult>();
            // The amount is rounded to at most two decimals through the "0.##" format and parsed
            // back as a double, so 3.456m is sent as 3.46 and 10m as 10.
            var api = new Deposit(Setting)
            {
                Model = new DepositReq
                {
                    playerId = playerName,
                    amount = double.Parse(amount.ToString("0.##")),
                    tesing = 0,//sg是host和测试隔离的，真实游戏0，测试游戏-1
                    unique = merOrderNo
                }
            };
            var apiResult = api.Execute();
            result.SetResult(apiResult);
            if (apiResult.Value != null)
            {
                result.Value = new()
                {
                    Code = apiResult.Value.success.ToString(),
                    Message = apiResult.Value.message
                };
            }
            return result;
        }


        //体育球类场馆额度转换
        /// <summary>
        /// 体育球类场馆额度转换
        /// </summary>
        public virtual Result<OuterResult> PlayerWithdraw(string playerName, decimal amount, string sgOrderNo)
        {
            var result = new Result<OuterResult>();
            // Same rounding as PlayerDeposit, then negated: a withdrawal of 50.126m is sent as
            // -50.13.
            var api = new Withdraw(Setting)
            {
                Model = new WithdrawReq
                {
                    playerId = playerName,
                    amount = -double.Parse(amount.ToString("0.##")),//sg的取现方法相反，提取需要使用负数才是提现
                    tesing = 0,//sg是host和测试隔离的，真实游戏0，测试游戏-1
                    unique = sgOrderNo
                }
            };
            var apiResult = api.Execute();
            result.SetResult(apiResult);
            if (apiResult.Value != null)
            {
                result.Value = new()
                {
                    Code = apiResult.Value.success.ToString(),
                    Message = apiResult.Value.message
                };
            }
            return result;
        }

        /// <summary>
        /// 获取玩家转账记录
        /// </summary>
        public virtual Result<OuterResult<GetTransferOutput>> GetPlayerTransfer(string playerName, string merOrderNo)
        {
            var result = new Result<OuterResult<GetTransferOutput>>();

            // The lookup is by the merchant order number in unique; the platform-side id field is
            // not set.
            var api = new GetPlayerTransfer(Setting)
            {
                Model = new GetPlayerTransferReq()
                {
                    username = playerName,
                    unique = merOrderNo,//平台的转账单号
                }
            };
            var apiResult = api.Execute();
            result.SetResult(apiResult);
            if (apiResult.Value != null)
            {
                result.Value = new()
                {
                    Code = apiResult.Value.resultCode.ToString(),// true 或者 false
                    Message = apiResult.Value.message
                };
                // Data is a field-by-field copy of id, accept and status, and stays null when the
                // platform returns no result.
                if (apiResult.Value.result != null)
                {
                    result.Value.Data = new()
                    {
                        id = apiResult.Value.result.id,
                        accept = apiResult.Value.result.accept,
                        status = apiResult.Value.result.status,
                    };
                }
            }

            return result;
        }

        //体育球类场馆平台余额
        /// <summary>
        /// 体育球类场馆平台余额
        /// </summary>
        public virtual Result<OuterResult<decimal>> GetPlayerBalance(string sgPlayerName)
        {
            var result = new Result<OuterResult<decimal>>();
            var model = new GetPlayerBalanceReq { username = sgPlayerName };
            var api = new GetPlayerBalance(Setting)
            {
                Model = model
            };

            var apiResult = api.Execute();
            result.SetResult(apiResult);
            if (apiResult.Value != null)
            {
                result.Value = new()
                {
                    Code = apiResult.Value.success.ToString(),
                    Message = apiResult.Value.message
                };
                // The balance is only read on success; otherwise Data keeps decimal's default of
                // 0, so check Code before trusting it.
                if (apiResult.Value.success)
                {
                    // The platform returns the amount as text; TryParse turns a non-numeric value
                    // into a failure instead of an exception.
                    var isSgPlatformBalanceOk = decimal.TryParse(apiResult.Value.result.amount, out var sgPlatformBalance);
                    if (!isSgPlatformBalanceOk)
                    {
                        // Value keeps the platform's Code and Message, but the outer Result is
                        // marked Fail with the raw text in InnerMessage.
                        result.SetCode(Code.Fail);
                        result.InnerMessage = "返回的余额不是有效数字：" + apiResult.Value.result.amount;
                        return result;
                    }
                    result.Value.Data = sgPlatformBalance;
                }
            }

            return result;
        }

        /// <summary>
        /// 体育场馆下注记录,每隔2分钟查询一次
        /// </summary>
        /// <param name="settledTime">开奖时间，格式:2022-05-28 04:47:25</param>
        /// <param name="page">页码，从1开始</param>
        public virtual Result<OuterResult<BetRecordOutput>> GetBetRecords(DateTime settledTime, int page)
        {
            // The time is sent as a 24-hour "yyyy-MM-dd HH:mm:ss" string; page is passed through
            // unchanged.
            var api = new GetBetRecords(Setting)
            {
                Model = new GetBetRecordsReq
                {
                    settledTime = settledTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    page = page
                }
            };
            var apiResult = api.Execute();

            //此对象最终对外的Result
            var result = new Result<OuterResult<BetRecordOutput>>();
            result.SetResult(apiResult);

            // Unlike the other methods, mapping here also requires the call's own Code to be
            // Success, not just a non-null Value.
            if (apiResult.Code == Code.Success)
            {
                if (apiResult.Value != null)
                {
                    result.Value = new()
                    {
                        Code = apiResult.Value.success.ToString(),
                        Message = apiResult.Value.message
                    };
                    if (apiResult.Value.result != null)
                    {
                        // TotalPage takes the platform's total as is.
                        result.Value.Data = new() { TotalPage = apiResult.Value.result.total };
                        // With a null list, Data.List keeps the empty array from the
                        // BetRecordOutput constructor.
                        if (apiResult.Value.result.list != null)
                        {
                            // Every SgBetRecord field is copied; cm, dividend and odds widen to
                            // nullable doubles and are always set, and a field added to both types
                            // must be added here too.
                            result.Value.Data.List = apiResult.Value.result.list
                            .Select(s => new BetRecordDto()
                            {
                                amount = s.amount,
                                betCode = s.betCode,
                                betCount = s.betCount,
                                betOdds = s.betOdds,
                                bid = s.bid,
                                channel = s.channel,
                                cm = s.cm,
                                content = s.content,
                                created = s.created,
                                date = s.date,
                                dividend = s.dividend,
                                gameCode = s.gameCode,
                                gameId = s.gameId,
                                gameName = s.gameName,
                                status = s.status,
                                number = s.number,
                                odds = s.odds,
                                realAmount = s.realAmount,
                                result = s.result,
                                settled = s.settled,
                                settledTime = s.settledTime,
                                totalAmount = s.totalAmount,
                                username = s.username,
                            }).ToArray();
                        }
                    }
                }
            }

            return result;
        }
    }
}
