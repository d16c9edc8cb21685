/*
 * Declares a pared-down Im2 version of the Im calls that reuses the Im Dto response types, and
 * adds a KeyAuth call that takes an action string.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Im2
{
    /// <summary>
    /// Register here takes a userName, while the other player calls take a playerId.
    /// </summary>
    public interface IIm2Platform
    {
        #region API1 Core
        /// <summary>
        /// 注册玩家
        /// </summary>
        Result<Response> Register(string userName, string password);
        /// <summary>
        /// 获取游戏链接
        /// </summary>
        Result<string> GetGameUrl(string playerId, string ip, string device);
        /// <summary>
        /// 转账至IM
        /// </summary>
        Result<TransferResponse> Transfer(string playerId, decimal amount, string transactionId);
        /// <summary>
        /// 查询转账状态
        /// </summary>
        Result<TransferResponse> CheckTransferStatus(string playerId, string transactionId);
        /// <summary>
        /// 查询IM余额
        /// </summary>
        Result<GetBalanceResponse> GetBalance(string playerId);
        #endregion

        #region API2 Core
        /// <summary>
        /// No productWallet or language parameter is exposed here, and dateFilterType defaults to
        /// 4, not the 1 used by IImPlatform.
        /// </summary>
        Result<GetBetListResponse> GetBetList(DateTime startDate, DateTime endDate, int page = 1, int dateFilterType = 4);
        #endregion

        /// <summary>
        /// key授权唯一执行
        /// </summary>
        Result<Response> KeyAuth(string action);

    }

}
