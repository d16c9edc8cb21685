/*
 * Declares PP calls for player creation, game start, transfers, balance and bet records, plus
 * GetCasinoGames, the one call with no arguments.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PP.Outer;
using System;

namespace Lottery.ThridPlatform.Platforms.PP
{
    /// <summary>
    /// PP捕鱼
    /// </summary>
    public interface IPPPlatform
    {
        /// <summary>
        /// Takes both playerName and a separate ppPlayerName, while the other player calls take
        /// only playerName.
        /// </summary>
        Result CreatePlayer(string playerName, string ppPlayerName);

        Result<string> StartGame(string playerName, string gameId, string language, string lobbyUrl);

        Result<DepositOutput> Deposit(string playerName, decimal amount, string merOrderNo);

        Result<WithdrawOutput> Withdraw(string playerName, decimal amount, string merOrderNo);

        Result<QueryTransferOutput> QueryTransfer(string playerName, string merOrderNo);

        Result<decimal> GetPlayerBalance(string playerName);

        Result<BetRecordDto[]> GetBetRecords(DateTime startTime, DateTime endTime);

        Result<CasinoGameDto[]> GetCasinoGames();
    }
}
