/*
 * Declares Sg player, login, transfer, balance and bet-record calls, each returning an OuterResult
 * inside a Result.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Sg.Outer;
using System;

namespace Lottery.ThridPlatform.Platforms.Sg
{
    public interface ISgPlatform
    {
        Result<OuterResult> CreatePlayer(string sgPlayerName);
        /// <summary>
        /// Besides the device type and IP address, login also passes a decimal balance.
        /// </summary>
        Result<OuterResult<string>> LoginGame(string sgPlayerName, string deviceType, string ipAddress,decimal balance);
        /// <summary>
        /// 下分
        /// </summary>
        Result<OuterResult> PlayerDeposit(string playerName, decimal amount, string merOrderNo);
        /// <summary>
        /// 上分
        /// </summary>
        Result<OuterResult> PlayerWithdraw(string playerName, decimal amount, string sgOrderNo);

        /// <summary>
        /// Unlike the OuBo lookup, this one takes the playerName along with merOrderNo.
        /// </summary>
        Result<OuterResult<GetTransferOutput>> GetPlayerTransfer(string playerName, string merOrderNo);

        Result<OuterResult<decimal>> GetPlayerBalance(string sgPlayerName);

        /// <summary>
        /// Pages bet records from a single settledTime and page number, not from a start and end
        /// range.
        /// </summary>
        Result<OuterResult<BetRecordOutput>> GetBetRecords(DateTime settledTime, int page);
    }
}
