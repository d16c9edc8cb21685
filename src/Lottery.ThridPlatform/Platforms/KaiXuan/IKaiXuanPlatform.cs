/*
 * Declares KaiXuan login, transfer, transfer-status, balance and betting-list calls, and every
 * call takes a timestamp string from the caller.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.KaiXuan.Dto;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.KaiXuan
{
    public interface IKaiXuanPlatform
    {
        Result<string> Login(string account, string ip, string timestamp, string kindId = "0", string money = "0");

        /// <summary>
        /// Money is passed as a string, and GetTransferStatus later takes an orderid with the same
        /// account.
        /// </summary>
        Result<Response<TransferResponse>> Transfer(string account, string timestamp, string money, string orderid, string s);

        Result<TransferStatusResponse> GetTransferStatus(string account, string timestamp, string orderid);

        Result<GetBalanceResponse> GetBalance(string account, string timestamp);

        Result<List<BettingListDto>> GetBettingList(string startDate, string endDate, string timestamp);

    }
}
