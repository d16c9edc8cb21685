/*
 * Wraps the OuBo endpoints as synchronous methods. Each method builds a request DTO from its
 * arguments and Setting, passes it to the matching Api class and runs Execute. It then maps the
 * platform's resultCode, message and data into an Outer.OuterResult inside a Lib Result. Setting
 * is validated once in the constructor. Callers get two status layers: the Result copied in by
 * SetResult, and the platform's own Code and Message.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.OuBo.Dto;

namespace Lottery.ThridPlatform.Platforms.OuBo
{
    internal class OuBoPlatform : PlatformBase, IOuBoPlatform
    {
        protected OuBoSetting Setting { get; set; }
        /// <summary>
        /// Each access creates a new OuBoSettingChecker. Because it is sealed, a subclass cannot
        /// replace the settings rules the constructor depends on.
        /// </summary>
        protected sealed override ISettingChecker SettingChecker => new Checker.OuBoSettingChecker();

        internal OuBoPlatform(OuBoSetting settings)
        {
            Setting = settings;
            // Validation runs at construction, so a bad configuration fails here with an Exception
            // carrying the checker's InnerMessage instead of failing on the first API call.
            Lib.Response.Result settingResult = SettingChecker.Check(Setting);
            if (settingResult.Code != Code.Success)
            {
                throw new Exception(settingResult.InnerMessage);
            }
        }

        /// <summary>
        /// Registers ouboPlayerName under Setting.AgentName, with maxWin and maxLost left at their
        /// default of 0. Value is filled whenever a body came back, whatever its resultCode, so a
        /// platform-side rejection still arrives as a non-null OuterResult.
        /// </summary>
        public virtual Lib.Response.Result<Outer.OuterResult> CreatePlayer(string ouboPlayerName)
        {
            Api.CreatePlayer api = new(Setting)
            {
                Model = new CreatePlayerReq()
                {
                    agent = Setting.AgentName,
                    player = ouboPlayerName
                }
            };
            var checkResult = api.Execute();
            var retVal = new Result<Outer.OuterResult>();
            retVal.SetResult(checkResult);
            if (checkResult.Value != null)
            {
                retVal.Value = new Outer.OuterResult
                {
                    Code = checkResult.Value.resultCode,
                    Message = checkResult.Value.message
                };
            }
            return retVal;
        }

        public virtual Lib.Response.Result<Outer.OuterResult<string>> LoginGame(string ouboPlayerName)
        {
            // The optional fields are sent as empty strings, and the language comes from Setting,
            // replacing the DTO's own default.
            Api.LoginGame api = new(Setting)
            {
                Model = new LoginGameReq()
                {
                    player = ouboPlayerName,
                    targetUrl = "",
                    language = Setting.Language,
                    gameHall = "",
                    tableName = "",
                    appType = "",
                    returnUrl = ""
                }
            };
            var checkResult = api.Execute();
            var retVal = new Result<Outer.OuterResult<string>>();
            retVal.SetResult(checkResult);
            if (checkResult.Value != null)
            {
                retVal.Value = new Outer.OuterResult<string>
                {
                    Code = checkResult.Value.resultCode,
                    Message = checkResult.Value.message
                };
                // When data is missing, Value still carries Code and Message but Data stays null,
                // so a URL is not guaranteed on a non-null Value.
                if (checkResult.Value.data != null)
                {
                    retVal.Value.Data = checkResult.Value.data.gameLoginUrl;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Type 1 marks money moving into the player's account, the mirror of type 0 in
        /// PlayerWithdraw. merOrderNo is sent as the transfer number sn.
        /// </summary>
        public virtual Lib.Response.Result<Outer.OuterResult> PlayerDeposit(string playerName, decimal amount, string merOrderNo)
        {
            var retVal = new Lib.Response.Result<Outer.OuterResult>();
            Api.Deposit api = new(Setting)
            {
                Model = new DepositReq()
                {
                    agent = Setting.AgentName,
                    sn = merOrderNo,
                    player = playerName,
                    amount = amount,
                    type = 1
                }
            };
            var checkResult = api.Execute();
            retVal.SetResult(checkResult);
            if (checkResult.Value != null)
            {
                retVal.Value = new Outer.OuterResult()
                {
                    Code = checkResult.Value.resultCode,
                    Message = checkResult.Value.message
                };
            }
            return retVal;
        }

        /// <summary>
        /// Follows the same flow as PlayerDeposit but sends a WithdrawReq with type 0, so the two
        /// type values must not be swapped.
        /// </summary>
        public virtual Lib.Response.Result<Outer.OuterResult> PlayerWithdraw(string playerName, decimal amount,
            string ouBoOrderNo)
        {
            var retVal = new Lib.Response.Result<Outer.OuterResult>();
            Api.Withdraw api = new(Setting)
            {
                Model = new WithdrawReq()
                {
                    agent = Setting.AgentName,
                    sn = ouBoOrderNo,
                    player = playerName,
                    amount = amount,
                    type = 0
                }
            };
            var checkResult = api.Execute();
            retVal.SetResult(checkResult);
            if (checkResult.Value != null)
            {
                retVal.Value = new Outer.OuterResult()
                {
                    Code = checkResult.Value.resultCode,
                    Message = checkResult.Value.message
                };
            }
            return retVal;
        }

        /// <summary>
        /// Looks up a transfer by its sn, the value PlayerDeposit and PlayerWithdraw send as their
        /// order number. Unlike the other requests, no agent is sent.
        /// </summary>
        public virtual Lib.Response.Result<Outer.OuterResult<Outer.GetTransferOutput>> GetPlayerTransfer(string merOrderNo)
        {
            var retVal = new Lib.Response.Result<Outer.OuterResult<Outer.GetTransferOutput>>();
            Api.GetPlayerTransfer api = new(Setting)
            {
                Model = new GetPlayerTransferReq()
                {
                    sn = merOrderNo
                }
            };
            var checkResult = api.Execute();
            retVal.SetResult(checkResult);
            if (checkResult.Value != null)
            {
                retVal.Value = new Outer.OuterResult<Outer.GetTransferOutput>()
                {
                    Code = checkResult.Value.resultCode,
                    Message = checkResult.Value.message
                };
                if (checkResult.Value.data != null)
                {
                    // Fields are copied one to one with no conversion, so TransferState keeps the
                    // platform's raw state number.
                    retVal.Value.Data =
                        new Outer.GetTransferOutput()
                        {
                            PlayerCreditBefore = checkResult.Value.data.playerCreditBefore,
                            PlayerCreditAfter = checkResult.Value.data.playerCreditAfter,
                            AgentCreditBefore = checkResult.Value.data.agentCreditBefore,
                            AgentCreditAfter = checkResult.Value.data.agentCreditAfter,
                            TransferState = checkResult.Value.data.transferState,
                            TransferTime = checkResult.Value.data.transferTime
                        };
                }
            }
            return retVal;
        }

        public virtual Lib.Response.Result<Outer.OuterResult<decimal>> GetPlayerBalance(string ouBoPlayerName)
        {
            var retVal = new Lib.Response.Result<Outer.OuterResult<decimal>>();
            // With pageSize 1 and pageIndex 1 a single entry is fetched, and recursion 0 leaves
            // out sub-agent balances.
            GetPlayerBalanceReq getPlayerBalanceReq = new()
            {
                agent = Setting.AgentName,
                pageSize = 1,
                pageIndex = 1,
                recursion = 0,
            };
            // The name is added after the initializer because the DTO constructor creates the
            // players list.
            getPlayerBalanceReq.players.Add(ouBoPlayerName);

            Api.GetPlayerBalance api = new(Setting)
            {
                Model = getPlayerBalanceReq
            };
            var checkResult = api.Execute();
            retVal.SetResult(checkResult);
            if (checkResult.Value != null)
            {
                retVal.Value =
                    new Outer.OuterResult<decimal>()
                    {
                        Code = checkResult.Value.resultCode,
                        Message = checkResult.Value.message
                    };
                if (checkResult.Value.data != null)
                {
                    // The balance arrives as a string and decimal.TryParse reads it with the
                    // current culture, so "12.50" gives 12.50. A value such as "abc" turns the
                    // Result into Fail with the raw text in InnerMessage and returns early,
                    // leaving Value with Code and Message but no Data.
                    if (decimal.TryParse(checkResult.Value.data.amount, out decimal balance) == false)
                    {
                        retVal.SetCode(Code.Fail);
                        retVal.InnerMessage = $"返回的余额不是有效数字：{checkResult.Value.data.amount}";
                        return retVal;
                    }
                    retVal.Value.Data = balance;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Fetches one page of bet records between startTime and endTime. pageSize defaults to
        /// 1000. With Total 2500 and pageSize 1000, pages 1, 2 and 3 cover every record.
        /// </summary>
        public virtual Result<Outer.OuterResult<Outer.BetRecordOutput>> GetBetRecords(DateTime startTime, DateTime endTime, int pageNum, int pageSize = 1000)
        {
            Api.GetBetRecords api = new(Setting)
            {
                Model = new GetBetRecordsReq()
                {
                    agent = Setting.AgentName,
                    startDateTime = startTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    endDateTime = endTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    pageNum = pageNum,
                    pageSize = pageSize
                }
            };
            var checkResult = api.Execute();
            var retVal = new Result<Outer.OuterResult<Outer.BetRecordOutput>>();
            retVal.SetResult(checkResult);
            // Unlike the other methods, mapping happens only when the Result code is Success, so
            // no Value is built here for a failed call even if a body came back.
            if (checkResult.Code == Code.Success)
            {
                if (checkResult.Value != null)
                {
                    retVal.Value = new Outer.OuterResult<Outer.BetRecordOutput>
                    {
                        Code = checkResult.Value.resultCode,
                        Message = checkResult.Value.message
                    };
                    if (checkResult.Value.data != null)
                    {
                        retVal.Value.Data = new Outer.BetRecordOutput()
                        {
                            Total = checkResult.Value.data.total,
                            PageSize = checkResult.Value.data.pageSize,
                            PageNum = checkResult.Value.data.pageNum,
                        };
                        // When no list is sent, Data.List keeps the empty array from
                        // BetRecordOutput's constructor instead of becoming null.
                        if (checkResult.Value.data.list != null)
                        {
                            // Each record is copied field by field, with StatusName and
                            // GameTypeName added from the two lookups below.
                            retVal.Value.Data.List = checkResult.Value.data.list.Select(s => new Outer.BetRecordDto()
                            {
                                BetNum = s.betNum,
                                GameRoundId = s.gameRoundId,
                                Status = s.status,
                                StatusName = GetStatusName(s.status),
                                Player = s.player,
                                Currency = s.currency,
                                BetAmount = s.betAmount,
                                Deposit = s.deposit,
                                GameType = s.gameType,
                                GameTypeName = GetGameTypeName(s.gameType),
                                BetType = s.betType,
                                Commission = s.commission,
                                ExchangeRate = s.exchangeRate,
                                GameResult = s.gameResult,
                                GameResult2 = s.gameResult2,
                                WinOrLossAmount = s.winOrLossAmount,
                                ValidAmount = s.validAmount,
                                BetTime = s.betTime,
                                TableName = s.tableName,
                                BetMethod = s.betMethod,
                                AppType = s.appType,
                                GameRoundStartTime = s.gameRoundStartTime,
                                GameRoundEndTime = s.gameRoundEndTime,
                                Ip = s.ip
                            }).ToArray();
                        }
                    }

                }
            }
            return retVal;
        }


        /// <summary>
        /// Maps a bet status code to its Chinese name, so 111 gives "已派彩". Any unlisted code falls
        /// to "未知状态" instead of throwing.
        /// </summary>
        private string GetStatusName(int status) => status switch
        {
            110 => "未派彩",
            111 => "已派彩",
            120 => "退款",
            _ => "未知状态",
        };

        /// <summary>
        /// Maps a game type code to its Chinese name, so 301 gives "龙虎". Codes outside the list
        /// give "未知游戏类型", and a new game type shows that label until a case is added.
        /// </summary>
        private string GetGameTypeName(int gameType) => gameType switch
        {
            101 => "普通百家乐",
            111 => "VIP百家乐",
            103 => "快速百家乐",
            104 => "咪牌百家乐",
            110 => "保险百家乐",
            201 => "骰宝(HiLo)",
            202 => "鱼虾蟹",
            301 => "龙虎",
            401 => "轮盘",
            501 => "经典博丁 / 庄闲博丁",
            601 => "石头剪刀布",
            801 => "牛牛",
            901 => "炸金花 / 三公",
            702 => "终极德州扑克",
            602 => "安达巴哈",
            603 => "印度炸金花20-20",
            703 => "赌场大战",
            704 => "无限二十一点",
            _ => "未知游戏类型",
        };

    }
}
