/*
 * Declares the Im calls for registering a player, getting a game link, moving money and checking
 * transfer status, reading the balance and paging the bet list, each wrapped in a Result.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Im
{
    public interface IImPlatform
    {
        #region API1 Core
        Result<Response> Register(string playerId, string password, string currency = "CNY");
        Result<string> GetGameUrl(string playerId, string ip, string device, string gameCode = "ESPORTSBULL", string productWallet = "401", string language = "ZH-CN");
        /// <summary>
        /// Takes a transactionId chosen by the caller, and CheckTransferStatus takes that same
        /// identifier with the playerId to look up the transfer.
        /// </summary>
        Result<TransferResponse> Transfer(string playerId, decimal amount, string transactionId, string productWallet = "401");
        Result<TransferResponse> CheckTransferStatus(string playerId, string transactionId, string productWallet = "401");
        Result<GetBalanceResponse> GetBalance(string playerId, string productWallet = "401");
        #endregion

        #region API2 Core
        Result<GetBetListResponse> GetBetList(DateTime startDate, DateTime endDate,
            int page = 1, string productWallet = "401", int dateFilterType = 1, string language = "ZH-CN");
        #endregion
    }
}
