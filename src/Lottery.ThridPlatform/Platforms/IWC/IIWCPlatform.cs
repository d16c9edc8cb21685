/*
 * Declares the IWC member operations, each returning Result around an OuterResult. PlayerDeposit
 * and PlayerWithdraw take a serialNumber.
 */
using System;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.IWC.Outer;

namespace Lottery.ThridPlatform.Platforms.IWC
{
    public interface IIWCPlatform
    {
        Result<OuterResult> Register(string memberAccount, string nickName);
        Result<OuterResult<string>> LoginGame(string memberAccount, string deviceType);
        Result<OuterResult> PlayerDeposit(string memberAccount, decimal amount, string serialNumber);
        Result<OuterResult> PlayerWithdraw(string memberAccount, decimal amount, string serialNumber);
        /// <summary>
        /// CheckTransfer takes only a serialNumber, with no member account, so the serial number is
        /// its sole key.
        /// </summary>
        Result<OuterResult<string>> CheckTransfer(string serialNumber);
        Result<OuterResult<decimal>> GetBalance(string memberAccount);
        Result<OuterResult<BetRecordOutput>> GetBetRecords(string memberAccount, DateTime fromDate, DateTime toDate);
    }
}
