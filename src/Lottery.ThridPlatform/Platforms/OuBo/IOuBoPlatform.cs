/*
 * Declares OuBo player, transfer, balance and bet-record calls, each returning an OuterResult
 * inside a Result that carries a typed payload where the call returns data.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo.Outer;
using System;

namespace Lottery.ThridPlatform.Platforms.OuBo
{
    public interface IOuBoPlatform
    {


        Result<OuterResult> CreatePlayer(string ouboPlayerName);
        Result<OuterResult<string>> LoginGame(string ouboPlayerName);

        Result<OuterResult> PlayerDeposit(string playerName, decimal amount, string merOrderNo);

        Result<OuterResult> PlayerWithdraw(string playerName, decimal amount, string merOrderNo);

        /// <summary>
        /// Looks a transfer up by merOrderNo alone, the order number also passed to PlayerDeposit
        /// and PlayerWithdraw.
        /// </summary>
        Result<OuterResult<GetTransferOutput>> GetPlayerTransfer(string merOrderNo);


        Result<OuterResult<decimal>> GetPlayerBalance(string ouBoPlayerName);


        Result<OuterResult<BetRecordOutput>> GetBetRecords(DateTime startTime, DateTime endTime, int pageNum, int pageSize = 1000);
    }
}
