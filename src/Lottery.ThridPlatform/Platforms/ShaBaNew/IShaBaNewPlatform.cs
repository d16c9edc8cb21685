/*
 * Declares ShaBaNew account, login, balance, transfer and bet-record calls, and most of them take
 * a wallet_id that defaults to 1.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.ShaBaNew.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.ShaBaNew
{
    public interface IShaBaNewPlatform
    {
        Result<Response> Register(string userName);
        Result<string> Login(string userName, int platform = 1);
        Result<BalanceResponse> GetBalance(string userName, int wallet_id = 1);
        Result<Response<TransferResponse>> TransferIn(string userName, decimal amount, string transId, int wallet_id = 1);
        Result<Response<TransferResponse>> TransferOut(string userName, decimal amount, string transId, int wallet_id = 1);
        Result<TransferStatusResponse> GetTranStatus(string transId, int wallet_id = 1);
        /// <summary>
        /// Fetches bet records by date range, with timeType defaulting to 2, as the other way to
        /// get them besides by version.
        /// </summary>
        Result<BetRecordsResponse> GetBetRecords(DateTime startDate, DateTime endDate, int timeType = 2);
        /// <summary>
        /// Takes a long version, the same type that GetVersionKeyByDate returns for a date.
        /// </summary>
        Result<BetRecordsResponse> GetBetRecordByVersion(long version);
        Result<long> GetVersionKeyByDate(DateTime date);
    }
}
