/*
 * Declares KaiYuan calls in which login, transfer, status and balance return a KaiYuanResult of
 * string, and only GetBettingList returns typed Dto records in a Result.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.KaiYuan.Dto.BettingOrder;
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.KaiYuan
{
    public interface IKaiYuanPlatform
    {
        KaiYuanResult<string> Login(string account, string ip, DateTime time, string kindId = "0", string money = "0", string s = "0");

        KaiYuanResult<string> Transfer(string account, DateTime time, string money, string orderid, string s);

        /// <summary>
        /// The trailing s parameter has its own default per method, with "0" for login, "4" here,
        /// "7" for balance and "6" for betting list, and Transfer requires it.
        /// </summary>
        KaiYuanResult<string> GetTransferStatus(string account, DateTime time, string orderid, string s = "4");

        KaiYuanResult<string> GetBalance(string account, string s = "7");

        Result<List<BettingListDto>> GetBettingList(DateTime startDate, DateTime endDate, string s = "6");
    }

}
