/*
 * PGPlatform turns merchant-side calls into PG API calls. Each public method builds a request DTO
 * from its arguments plus the Setting values (MerToken, SecretKey, Currency, Language). It hands
 * that DTO to a per-call API object built with the same Setting and runs Execute. It then copies
 * the outcome through SetResult and maps any payload into output types that do not depend on PG.
 * The constructor runs PGSettingChecker and throws on failure, so an instance exists only with a
 * setting that passed. Setting is the only state, and each call builds its own request.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.PG.Api;
using Lottery.ThridPlatform.Platforms.PG.Checker;
using Lottery.ThridPlatform.Platforms.PG.Dto;
using Lottery.ThridPlatform.Platforms.PG.Outer;
using Lottery.ThridPlatform.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.PG
{
    /// <summary>
    /// PG平台实例
    /// </summary>
    internal class PGPlatform : PlatformBase, IPGPlatform
    {
        /// <summary>
        /// 平台参数
        /// </summary>
        protected PGSetting Setting { get; set; }
        /// <summary>
        /// 平台参数检测器
        /// </summary>
        protected sealed override ISettingChecker SettingChecker => new PGSettingChecker();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="settings"></param>
        /// <exception cref="Exception"></exception>
        internal PGPlatform(PGSetting settings)
        {
            // Setting must be assigned before the check, because the checker receives
            // this.Setting. A failing check throws with the checker's InnerMessage, so the object
            // is never returned half-built.
            this.Setting = settings;
            //检查参数合法性
            var res = this.SettingChecker.Check(this.Setting);
            if (res.Code != Code.Success)
            {
                throw new Exception(res.InnerMessage);
            }
        }
        /// <summary>
        /// 创建玩家
        /// </summary>
        /// <param name="playerName">商户层的玩家标识</param>
        /// <param name="pgPlayerName">PG层的玩家标识</param>
        /// <returns></returns>
        public virtual Result CreatePlayer(string playerName, string pgPlayerName)
        {
            // The PG-side name becomes player_name and the merchant-side name becomes nickname.
            // Swapping the arguments would register the wrong identifier.
            CreatePlayer api = new(this.Setting)
            {
                Model = new CreatePlayerReq
                {
                    operator_token = Setting.MerToken,
                    secret_key = this.Setting.SecretKey,
                    player_name = pgPlayerName,
                    nickname = playerName,
                    currency = this.Setting.Currency
                }
            };
            var apiRes = api.Execute();
            var res = new Result();
            // Only the call's outcome is carried over. No payload is read from the create
            // response.
            res.SetResult(apiRes);
            return res;
        }

        public virtual Result<string> LaunchGame(string playerSession, string playerIp)
        {
            // ops carries the player session, l the configured language, and width a fixed 930.
            // HttpTool.ToFormString then joins the pairs into one string, which becomes
            // extra_args.
            var extraArgs = new Dictionary<string, string>
            {
                { "ops", playerSession },
                { "l", Setting.Language },
                { "width", "930" },
            };
            string extraArgsStr = HttpTool.ToFormString(extraArgs, false);

            LaunchGame api = new(this.Setting)
            {
                Model = new LaunchGameReq
                {
                    operator_token = Setting.MerToken,
                    path = "/web-lobby/",//默认必是
                    url_type = "web-lobby",//默认必是
                    client_ip = playerIp,//玩家的IP
                    group_id = 0,//0是PG电子, [1, 100]是视讯，[200, 300]是CF捕鱼
                    extra_args = extraArgsStr//额外参数
                }
            };
            var apiRes = api.Execute();
            var res = new Result<string>();
            res.SetResult(apiRes);
            // The payload is copied explicitly after SetResult, so res.Value is whatever string
            // the LaunchGame call produced.
            res.Value = apiRes.Value;
            return res;
        }

        /// <summary>
        /// 上分
        /// </summary>
        /// <param name="playerName"></param>
        /// <param name="amount"></param>
        /// <param name="merOrderNo"></param>
        /// <returns></returns>
        public virtual Result<DepositOutput> Deposit(string playerName, decimal amount, string merOrderNo)
        {
            var res = new Result<DepositOutput>();
            Deposit api = new Deposit(this.Setting)
            {
                Model = new DepositReq
                {
                    operator_token = this.Setting.MerToken,
                    secret_key = this.Setting.SecretKey,
                    player_name = playerName,
                    amount = amount,
                    transfer_reference = merOrderNo,
                    currency = this.Setting.Currency
                }
            };
            var apiRes = api.Execute();
            res.SetResult(apiRes);
            // With no payload, res.Value stays null, so callers must check Code before reading it.
            // Otherwise transactionId maps to OutRecordCode and balanceAmount maps to
            // AfterBalance.
            if (apiRes.Value != null)
            {
                res.Value = new DepositOutput
                {
                    OutRecordCode = apiRes.Value.transactionId,
                    AfterBalance = apiRes.Value.balanceAmount,
                };
            }
            return res;
        }
        /// <summary>
        /// 下分
        /// </summary>
        /// <param name="playerName"></param>
        /// <param name="amount"></param>
        /// <param name="merOrderNo"></param>
        /// <returns></returns>
        public virtual Result<WithdrawOutput> Withdraw(string playerName, decimal amount, string merOrderNo)
        {
            var res = new Result<WithdrawOutput>();
            Withdraw api = new Withdraw(this.Setting)
            {
                Model = new WithdrawReq
                {
                    operator_token = Setting.MerToken,
                    secret_key = this.Setting.SecretKey,
                    player_name = playerName,
                    amount = amount,
                    transfer_reference = merOrderNo,
                    currency = this.Setting.Currency
                }
            };
            var apiRes = api.Execute();
            res.SetResult(apiRes);
            // Same mapping and null rule as Deposit.
            if (apiRes.Value != null)
            {
                res.Value = new WithdrawOutput
                {
                    OutRecordCode = apiRes.Value.transactionId,
                    AfterBalance = apiRes.Value.balanceAmount,
                };
            }
            return res;
        }
        /// <summary>
        /// 查询额度转换结果：
        /// 如果结果为失败，是要继续调上下分的方法，确保之前的额度操作丢失，因为平台还不确定记录落库
        /// </summary>
        /// <param name="pgPlayerName"></param>
        /// <param name="merOrderNo"></param>
        /// <returns></returns>
        public virtual Result<QueryTransferOutput> QueryTransfer(string pgPlayerName, string merOrderNo)
        {
            var res = new Result<QueryTransferOutput>();
            // This call takes the PG-layer player name and the same merOrderNo that was used for
            // the deposit or withdraw being looked up.
            QueryTransfer api = new QueryTransfer(this.Setting)
            {
                Model = new QueryTransferReq
                {
                    operator_token = Setting.MerToken,
                    secret_key = this.Setting.SecretKey,
                    player_name = pgPlayerName,
                    transfer_reference = merOrderNo
                }
            };
            var apiRes = api.Execute();
            res.SetResult(apiRes);
            if (apiRes.Value != null)
            {
                // Fields are copied one to one. TransactionType and TransactionTime stay raw
                // numbers with no name mapping.
                var value = new QueryTransferOutput
                {
                    PGRecordCode = apiRes.Value.transactionId,
                    PlayerName = apiRes.Value.playerName,
                    Currency = apiRes.Value.currencyCode,
                    Amount = apiRes.Value.transactionAmount,
                    TransactionType = apiRes.Value.transactionType,
                    TransactionTime = apiRes.Value.transactionDateTime,
                };
                res.Value = value;
            }
            return res;
        }

        public virtual Result<decimal> GetPlayerBalance(string playerName)
        {
            var res = new Result<decimal>();
            GetPlayerBalance api = new GetPlayerBalance(this.Setting)
            {
                Model = new GetPlayerBalanceReq
                {
                    operator_token = Setting.MerToken,
                    secret_key = this.Setting.SecretKey,
                    player_name = playerName
                }
            };
            var apiRes = api.Execute();
            res.SetResult(apiRes);
            if (apiRes.Value != null)
            {
                // When there is no payload, res.Value stays 0, which can only be told apart from a
                // real zero balance by Code.
                res.Value = apiRes.Value.cashBalance;
            }
            return res;
        }
        /// <summary>
        /// 拉取游戏记录方法
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public virtual Result<BetRecordDto[]> GetBetRecords(DateTime startTime, DateTime endTime, int count = 1500)
        {
            var res = new Result<BetRecordDto[]>();
            // count goes to PG unchecked, and bet_type is fixed to 1.
            GetBetRecords api = new GetBetRecords(this.Setting)
            {
                Model = new GetBetRecordsReq
                {
                    operator_token = this.Setting.MerToken,
                    secret_key = this.Setting.SecretKey,
                    count = count,
                    bet_type = 1, // 1代表真实游戏记录
                    from_time = new DateTimeOffset(startTime).ToUnixTimeMilliseconds(),
                    to_time = new DateTimeOffset(endTime).ToUnixTimeMilliseconds(),
                }
            };
            var apiRes = api.Execute();

            // Starting from an empty array means a failed call or a null payload returns an empty
            // array instead of null, unlike the other methods.
            BetRecordDto[] data = new BetRecordDto[0];
            if (apiRes.Code == Code.Success)
            {
                if (apiRes.Value != null)
                {
                    // Each PG record is copied field by field. Its three int codes also get
                    // display names from the helpers below, and unrecognised codes fall back to
                    // the unknown label.
                    data = apiRes.Value.Select(s => new BetRecordDto
                    {
                        BetId = s.betId,
                        ParentBetId = s.parentBetId,
                        PlayerName = s.playerName,
                        Currency = s.currency,
                        GameId = s.gameId,
                        Platform = s.platform,
                        BetType = s.betType,
                        BetTypeName = GetBetTypeName(s.betType),
                        TransactionType = s.transactionType,
                        TransactionTypeName = GetTranTypeName(s.transactionType),
                        BetAmount = s.betAmount,
                        WinAmount = s.winAmount,
                        BalanceBefore = s.balanceBefore,
                        BalanceAfter = s.balanceAfter,
                        HandsStatus = s.handsStatus,
                        HandsStatusName = GetHandleStatusName(s.handsStatus),
                        RowVersion = s.rowVersion,
                        BetTime = s.betTime,
                        BetEndTime = s.betEndTime,
                        IsFeatureBuy = s.isFeatureBuy
                    }).ToArray();
                }
            }

            // Status is copied after mapping, and Value is then set to the mapped array or the
            // empty one.
            res.SetResult(apiRes);
            res.Value = data;
            return res;
        }

        /// <summary>
        /// Only code 1, the real-game type that GetBetRecords requests, has a label. Every other
        /// value gets the unknown label.
        /// </summary>
        private string GetBetTypeName(int betType)
        {
            switch (betType)
            {
                case 1: return "真实游戏";
                default:
                    return "未知";
            }
        }
        /// <summary>
        /// Codes 0 to 3 have labels. For example, a transactionType of 2 gives the bonus label, and
        /// 7 gives unknown.
        /// </summary>
        private string GetTranTypeName(int tranType)
        {
            switch (tranType)
            {
                case 0: return "调整后的投注";
                case 1: return "现金";
                case 2: return "红利";
                case 3: return "免费游戏";
                default:
                    return "未知";
            }
        }
        /// <summary>
        /// Code 1 marks a hand that is not the last, 2 the last hand, and 3 an adjusted one. Any
        /// other value gets the unknown label.
        /// </summary>
        private string GetHandleStatusName(int handleStatus)
        {
            switch (handleStatus)
            {
                case 1: return "非最后一手投注";
                case 2: return "最后一手投注";
                case 3: return "已调整";
                default:
                    return "未知";
            }
        }
    }
}
