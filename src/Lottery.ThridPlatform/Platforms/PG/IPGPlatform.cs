/*
 * Declares PG calls for player creation, game launch, deposits, withdrawals, transfer lookup,
 * balance and bet records, returning typed outputs, or a bare Result for creation.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG.Outer;
using System;

namespace Lottery.ThridPlatform.Platforms.PG
{
    /// <summary>
    /// PG捕鱼
    /// </summary>
    public interface IPGPlatform
    {
        Result CreatePlayer(string playerName, string pgPlayerName);
        Result<string> LaunchGame(string playerSession, string playerIp);
        Result<DepositOutput> Deposit(string playerName, decimal amount, string merOrderNo);
        Result<WithdrawOutput> Withdraw(string playerName, decimal amount, string merOrderNo);
        Result<QueryTransferOutput> QueryTransfer(string playerName, string merOrderNo);
        Result<decimal> GetPlayerBalance(string playerName);
        /// <summary>
        /// Returns an array of records for the time range, and count is the only optional parameter
        /// in this interface.
        /// </summary>
        Result<BetRecordDto[]> GetBetRecords(DateTime startTime, DateTime endTime,int count=1500);
    }
}
