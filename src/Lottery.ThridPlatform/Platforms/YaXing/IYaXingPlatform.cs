/*
 * Declares YaXing registration, login, transfers in and out, balance, transfer-record and paged
 * bet-record calls. Transfers carry a caller serial that GetTranRecord later takes with the same
 * username.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaXing.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.YaXing
{
    /// <summary>
    /// Register defaults the currency to "CNY" and Login defaults the language to "zh-cn".
    /// GetBetRecords starts at page 1 with 200 records per page unless the caller says otherwise,
    /// and transfer amounts are decimal.
    /// </summary>
    public interface IYaXingPlatform
    {
        /// <summary>
        /// 游戏账号通过随机加密方式创建
        /// </summary>
        Result<RegisterResponse> Register(string username, string currency = "CNY");

        /// <summary>
        /// 进入游戏 GG
        /// </summary>
        Result<string> Login(string username, string language = "zh-cn");


        /// <summary>
        /// 额度转入
        /// </summary>
        Result<Response<TransferResponse>> TransferIn(string username, decimal amount, string serial);


        /// <summary>
        /// 额度转出
        /// </summary>
        Result<Response<TransferResponse>> TransferOut(string username, decimal amount, string serial);

        /// <summary>
        /// 额度查询
        /// </summary>
        Result<BalaceResponse> GetBalance(string username);

        /// <summary>
        /// 查转额状态
        /// </summary>
        Result<Response<TransferRecordResponse>> GetTranRecord(string username, string serial);

        /// <summary>
        /// 游戏明细
        /// </summary>
        Result<BetRecordsResponse> GetBetRecords(DateTime starttime, DateTime endtime, int pageindex = 1, int pagesize = 200);
    }
}
