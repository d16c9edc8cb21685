/*
 * Declares the CR operations, each wrapped in Result. AGLogin alone takes merCode and merPwd, and
 * every other member takes merToken.
 */
using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.CR.Outer;

namespace Lottery.ThridPlatform.Platforms.CR
{
    public interface ICRPlatform
    {
        Result<CROutput> AGLogin(string merCode, string merPwd);
        Result<CROutput> CreateMember(string merToken, string username, string userPwd);
        /// <summary>
        /// Deposit, Withdraw and ChkTransInfo share the payNo parameter, and ChkTransInfo takes
        /// username and payNo but no amount.
        /// </summary>
        Result<DepositOutput> Deposit(string merToken, string username, decimal amount, string payNo);
        Result<WithdrawOutput> Withdraw(string merToken, string username, decimal amount, string payNo);
        Result<ChkTransInfoOutput> ChkTransInfo(string merToken, string username, string payNo);
        Result<ChkMemberBalanceOutput> ChkMemberBalance(string merToken, string username);
        Result<LaunchGameOutput> LaunchGame(string merToken, string username, string userPwd, string userIp);
        /// <summary>
        /// AllWager is the only member that takes a time range, plus page and settle.
        /// </summary>
        Result<AllWagerOutput> AllWager(string merToken, DateTime startTime, DateTime endTime, int page, int settle);
    }
}
