/*
 * Exposes PP operations to the rest of the system: player creation, game launch, deposits,
 * withdrawals, transfer lookup, balance, bet records and the game list. The constructor checks the
 * setting and throws if it is not usable, so every instance holds an enabled PPSetting. Each
 * method builds one API object with that setting, fills its request Model from the setting and the
 * arguments, and calls Execute. It then passes the API result to SetResult and maps the payload,
 * when present, into a public output type.
 */
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.PP.Api;
using Lottery.ThridPlatform.Platforms.PP.Checker;
using Lottery.ThridPlatform.Platforms.PP.Dto;
using Lottery.ThridPlatform.Platforms.PP.Outer;
using System;
using System.Linq;

namespace Lottery.ThridPlatform.Platforms.PP
{
    internal class PPPlatform : PlatformBase, IPPPlatform
    {
        /// <summary>
        /// Shared by every call; it supplies secureLogin, currency, language, country and
        /// credentials.
        /// </summary>
        protected PPSetting Setting { get; set; }

        /// <summary>
        /// Returns a new checker on each access.
        /// </summary>
        protected sealed override ISettingChecker SettingChecker => new PPSettingChecker();

        internal PPPlatform(PPSetting settings)
        {
            Setting = settings;
            // Runs after Setting is assigned so the checker sees it; a failing check turns its
            // InnerMessage into the exception text, so for example a disabled setting aborts
            // construction.
            var result = SettingChecker.Check(Setting);
            if (result.Code != Lib.Response.Code.Success)
            {
                throw new Exception(result.InnerMessage);
            }
        }

        /// <summary>
        /// Registers a player on PP with the configured currency; the PP player id is taken from
        /// ppPlayerName, and the result carries only the outcome, not the returned playerId.
        /// </summary>
        public virtual Lib.Response.Result CreatePlayer(string playerName, string ppPlayerName)
        {
            var api = new CreatePlayer(Setting)
            {
                Model = new CreatePlayerReq
                {
                    secureLogin = Setting.SecureLogin,
                    externalPlayerId = ppPlayerName,
                    currency = Setting.Currency
                }
            };

            Lib.Response.Result<CreatePlayerResp> response = api.Execute();
            Lib.Response.Result result = new Lib.Response.Result();
            result.SetResult(response);
            return result;
        }

        /// <summary>
        /// Returns the game launch URL in Value; a null or empty language falls back to
        /// Setting.Language, and country always comes from the setting.
        /// </summary>
        public virtual Lib.Response.Result<string> StartGame(string playerName, string gameId, string language, string lobbyUrl)
        {
            var api = new StartGame(Setting)
            {
                Model = new StartGameReq
                {
                    secureLogin = Setting.SecureLogin,
                    externalPlayerId = playerName,
                    gameId = gameId,
                    language = string.IsNullOrEmpty(language) ? Setting.Language : language,
                    country = Setting.Country,
                    lobbyURL = lobbyUrl
                }
            };

            Lib.Response.Result<StartGameResp> response = api.Execute();
            Lib.Response.Result<string> result = new Lib.Response.Result<string>();
            result.SetResult(response);
            // Value is only filled when the API returned a payload; otherwise the result holds the
            // outcome alone.
            if (response.Value != null)
            {
                result.Value = response.Value.gameURL;
            }
            return result;
        }

        /// <summary>
        /// Credits the player through the Transfer call with the amount as given; merOrderNo is
        /// sent as externalTransactionId, so the same value later identifies the transfer in
        /// QueryTransfer. PP's numeric transactionId is returned as a string in OutRecordCode.
        /// </summary>
        public virtual Lib.Response.Result<DepositOutput> Deposit(string playerName, decimal amount, string merOrderNo)
        {
            var result = new Lib.Response.Result<DepositOutput>();
            var api = new Transfer(Setting)
            {
                Model = new TransferReq
                {
                    secureLogin = Setting.SecureLogin,
                    externalPlayerId = playerName,
                    externalTransactionId = merOrderNo,
                    amount = amount
                }
            };

            Lib.Response.Result<TransferResp> response = api.Execute();
            result.SetResult(response);
            if (response.Value != null)
            {
                result.Value = new DepositOutput
                {
                    OutRecordCode = response.Value.transactionId.ToString(),
                    AfterBalance = response.Value.balance
                };
            }
            return result;
        }

        /// <summary>
        /// Uses the same Transfer call as Deposit; the sign of the amount selects the direction.
        /// </summary>
        public virtual Lib.Response.Result<WithdrawOutput> Withdraw(string playerName, decimal amount, string merOrderNo)
        {
            var result = new Lib.Response.Result<WithdrawOutput>();
            // The amount is negated, so Withdraw(name, 50, no) sends -50, while passing -50 here
            // would send +50.
            var api = new Transfer(Setting)
            {
                Model = new TransferReq
                {
                    secureLogin = Setting.SecureLogin,
                    externalPlayerId = playerName,
                    externalTransactionId = merOrderNo,
                    amount = -amount
                }
            };

            Lib.Response.Result<TransferResp> response = api.Execute();
            result.SetResult(response);
            if (response.Value != null)
            {
                result.Value = new WithdrawOutput
                {
                    OutRecordCode = response.Value.transactionId.ToString(),
                    AfterBalance = response.Value.balance
                };
            }
            return result;
        }

        /// <summary>
        /// Looks up a transfer by the merOrderNo given to Deposit or Withdraw and returns PP's
        /// record code, status, amount and balance.
        /// </summary>
        public virtual Lib.Response.Result<QueryTransferOutput> QueryTransfer(string playerName, string merOrderNo)
        {
            var result = new Lib.Response.Result<QueryTransferOutput>();
            var api = new GetTransferStatus(Setting)
            {
                Model = new GetTransferStatusReq
                {
                    secureLogin = Setting.SecureLogin,
                    externalTransactionId = merOrderNo,
                    externalPlayerId = playerName
                }
            };

            Lib.Response.Result<GetTransferStatusResp> response = api.Execute();
            result.SetResult(response);
            if (response.Value != null)
            {
                result.Value = new QueryTransferOutput
                {
                    PPRecordCode = response.Value.transactionId.ToString(),
                    Status = response.Value.status,
                    Amount = response.Value.amount,
                    AfterBalance = response.Value.balance
                };
            }
            return result;
        }

        /// <summary>
        /// Value is set to the balance only when the call returned a payload.
        /// </summary>
        public virtual Lib.Response.Result<decimal> GetPlayerBalance(string playerName)
        {
            var result = new Lib.Response.Result<decimal>();
            var api = new GetBalance(Setting)
            {
                Model = new GetBalanceReq
                {
                    secureLogin = Setting.SecureLogin,
                    externalPlayerId = playerName
                }
            };

            Lib.Response.Result<GetBalanceResp> response = api.Execute();
            result.SetResult(response);
            if (response.Value != null)
            {
                result.Value = response.Value.balance;
            }
            return result;
        }

        /// <summary>
        /// Converts both DateTime arguments to Unix milliseconds through DateTimeOffset, which
        /// applies the local offset unless the DateTime is UTC; bet-record paging uses SecureLogin
        /// as login and SecretKey as password.
        /// </summary>
        public virtual Lib.Response.Result<BetRecordDto[]> GetBetRecords(DateTime startTime, DateTime endTime)
        {
            var api = new GetBetRecords(Setting)
            {
                ToTimepoint = new DateTimeOffset(endTime).ToUnixTimeMilliseconds(),
                Model = new GetBetRecordsReq
                {
                    login = Setting.SecureLogin,
                    password = Setting.SecretKey,
                    timepoint = new DateTimeOffset(startTime).ToUnixTimeMilliseconds(),
                    dataType = Setting.DataType
                }
            };

            Lib.Response.Result<BetRecordDto[]> response = api.Execute();
            Lib.Response.Result<BetRecordDto[]> result = new Lib.Response.Result<BetRecordDto[]>();
            result.SetResult(response);
            // Value is copied without a check because GetBetRecords.Execute either sets an array
            // or throws.
            result.Value = response.Value;

            return result;
        }

        /// <summary>
        /// Requests the game list with a fixed options string and maps each returned item field by
        /// field into CasinoGameDto; a missing gameList leaves Value unset.
        /// </summary>
        public virtual Lib.Response.Result<CasinoGameDto[]> GetCasinoGames()
        {
            var api = new GetCasinoGames(Setting)
            {
                Model = new GetCasinoGamesReq
                {
                    secureLogin = Setting.SecureLogin,
                    options = "GetDataTypes,GetFrbDetails,GetLines,GetFeatures"
                }
            };

            Lib.Response.Result<GetCasinoGamesResp> response = api.Execute();
            Lib.Response.Result<CasinoGameDto[]> result = new Lib.Response.Result<CasinoGameDto[]>();
            result.SetResult(response);

            if (response.Value != null && response.Value.gameList != null)
            {
                result.Value = response.Value.gameList.Select(s => new CasinoGameDto
                {
                    GameID = s.gameID,
                    GameName = s.gameName,
                    GameTypeID = s.gameTypeID,
                    TypeDescription = s.typeDescription,
                    DataType = s.dataType,
                    Platform = s.platform
                }).ToArray();
            }

            return result;
        }
    }
}
