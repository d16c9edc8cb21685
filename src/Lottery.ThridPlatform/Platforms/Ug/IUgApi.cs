/*
 * Declares the Ug member API, which covers account creation and status, login and logout,
 * transfers and their checks, current and point-in-time balances, bet-sheet and bet-total queries,
 * per-sport bet limits, and lookups that map league, team and match IDs to names. Every call
 * returns a UgResult typed with a Dto or a string. Some signatures name their return types through
 * the Dto alias and others write them without it, and both forms refer to the same Ug.Dto types.
 * Account creation comes in a plain form and in an agent form that also takes a currency and an
 * agentId.
 */
using Lottery.ThridPlatform.Platforms.Ug.Dto;
using System;
using System.Collections.Generic;
using Dto = Lottery.ThridPlatform.Platforms.Ug.Dto;
namespace Lottery.ThridPlatform.Platforms.Ug
{
    /// <summary>
    /// Transfer takes a caller serialNumber along with an int transferType and a key string, and
    /// CheckTransfer later takes the same memberAccount and serialNumber. The bet-sheet queries
    /// filter by account, status and a date range, by a single betId, or by report date.
    /// GetBetSheetBySort and GetBetSheetByAgent instead page by a sortNo and a rows count.
    /// UpdateMemberLimitBySport takes sportId as a short, while GetMemberLimitBySport takes it as
    /// an int. The three mapping calls take arrays of IDs, so several IDs can be resolved in one
    /// request.
    /// </summary>
    public interface IUgApi
    {
        #region 会员方法
        /// <summary>
        /// 帐号建立帐号
        /// </summary>
        UgResult<string> Register(
            string memberAccount,
            string nickName
        );

        /// <summary>
        /// 登入游戏
        /// </summary>
        UgResult<string> Login(
            string memberAccount,
            string loginIp
        );


        /// <summary>
        /// 游戏令牌登出
        /// </summary>
        UgResult<string> LogOut(
            string memberAccount
        );

        /// <summary>
        /// 查询用户信息线上状态
        /// </summary>
        UgResult<OnlineMember> GetOnlineMember(
            string memberAccount
        );


        /// <summary>
        /// 修改帐号状态
        /// </summary>
        UgResult<string> UpdateStatus(
            string memberAccount,
            bool closed,
            bool paused
        );

        /// <summary>
        /// 查询帐号状态
        /// </summary>

        UgResult<Dto.Status> GetStatus(
            string memberAccount
        );


        /// <summary>
        /// 上下分
        /// </summary>

        UgResult<Dto.Transfer> Transfer(
            string memberAccount,
            string serialNumber,
            decimal amount,
            int transferType,
            string key
        );


        /// <summary>
        /// 查询交易转账是否成功
        /// </summary>
        UgResult<string> CheckTransfer(
            string memberAccount,
            string serialNumber
        );

        /// <summary>
        /// 查询帐户交易记录
        /// </summary>
        UgResult<TransferByAccount> CheckTransferByAccount(
            string memberAccount,
             DateTime startDate,
            DateTime endDate
        );

        /// <summary>
        /// 查询帐号额度(当前)
        /// </summary>
        UgResult<BalanceDetail> GetBalance(
            string memberAccount
        );

        /// <summary>
        /// 查询帐号额度(指定时间)
        /// </summary>
        UgResult<BalanceByDateTime> GetBalanceByDateTime(
            string memberAccount,
            DateTime startDateTime
        );

        /// <summary>
        /// 查询帐号交易记录(明细)
        /// </summary>
        UgResult<BetSheet> GetBetSheet(
            string memberAccount,
            long betId,
            int status,
            DateTime fromDate,
            DateTime toDate
        );

        /// <summary>
        /// 查询限红(当前)
        /// </summary>
        UgResult<Dto.BetSheetByBetID> GetBetSheetByBetId(
            long betId
        );

        /// <summary>
        /// 查询帐号交易记录(指定日期)
        /// </summary>

        UgResult<Dto.BetSheetByReport> GetBetSheetByReport(
            string memberAccount,
            int status,
            DateTime reportDate
        );

        /// <summary>
        /// 查询帐号交易汇总(有效投注)
        /// </summary>

        UgResult<Dto.BetTotal> GetBetTotal(
            string memberAccount,
            DateTime fromDate,
            DateTime toDate
        );

        /// <summary>
        /// 查询帐号交易汇总(依状态)
        /// </summary>
        UgResult<Dto.BetTotalByStatus> GetBetTotalByStatus(
            string memberAccount,
            int status,
            DateTime fromDate,
            DateTime toDate
        );

        /// <summary>
        /// 修改单一会员限红(依球种)
        /// </summary>
        UgResult<string> UpdateMemberLimitBySport(
            string memberAccount,
            short sportId,
            int minBet,
            int maxBet,
            int perMaxBet,
            int mixMinBet,
            int mixMaxBet,
            IList<string> groupComms,
            IList<string> oddsStyles
        );

        /// <summary>
        /// 查询会员限红设定(依球种)
        /// </summary>

        UgResult<Dto.MemberLimitBySport> GetMemberLimitBySport(
            string memberAccount,
            int sportId
        );

        /// <summary>
        /// 查询赛事MAPPING(1️.02️.01️.1RB专⽤)Mapping 联赛
        /// </summary>
        UgResult<Dto.LeagueName> GetLeagueName(
            int[] leagueId
        );

        ///  <summary>
        /// 查询赛事MAPPING(2️.02️.0️.电竞专⽤)
        /// </summary>
        UgResult<Dto.TeamName> GetTeamName(
            int[] teamId
        );

        ///  <summary>
        /// 查询赛事MAPPING(3︎.0️.0️.1真⼈棋牌专⽤电⼦电竞专⽤)
        /// </summary>
        UgResult<Dto.MatchResult> GetMatchResult(
            int[] matchId
        );

        /// <summary>
        /// 登入游戏_设定赔率
        /// </summary>
        UgResult<string> Login1(
            string memberAccount,
            string loginIp,
            string oddStyle
        );

        /// <summary>
        /// 帐号建立帐号
        /// </summary>
        UgResult<string> RegisterByAgent(
            string memberAccount,
            string nickName,
            string currency,
            long agentId
        );


        /// <summary>
        /// 查询交易记录分页 (依SortNo)
        /// </summary>
        UgResult<BetSheetBySort> GetBetSheetBySort(
            long sortNo,
            int rows
        );

        /// <summary>
        /// 查询交易记录分页 (依AgentId)
        /// </summary>
        UgResult<BetSheetByAgent> GetBetSheetByAgent(
            long agentId,
            long sortNo,
            int rows
        );

        #endregion
    }
}
