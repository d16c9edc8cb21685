/*
 * These are the data shapes exchanged with PG. The request classes implement IModel so the
 * checkers and API classes can accept them, and most carry the operator token and secret key taken
 * from the setting. Reply payloads sit in the data slot of an ApiResponse envelope next to an
 * error object. Property names are spelled as the wire keys, so renaming one changes what is sent
 * or read. Where a form's keys follow property order, moving a property also changes the form.
 */
using Lottery.Api;
using Lottery.Lib.Response;
using Newtonsoft.Json;

namespace Lottery.ThridPlatform.Platforms.PG.Dto
{
    internal class ApiRequest
    {
    }

    /// <summary>
    /// Reply envelope: error carries the code and message, and data carries the payload type
    /// specific to the call.
    /// </summary>
    internal class ApiResponse<T>
    {
        public ApiError error { get; set; }
        public T data { get; set; }
    }
    internal class ApiError
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    #region 创建玩家
    /// <summary>
    /// 创建玩家的表单（键按属性顺序）
    /// </summary>
    internal class CreatePlayerReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        public string player_name { get; set; }
        public string nickname { get; set; }
        public string currency { get; set; }
    }

    internal class CreatePlayerResp
    {
        /// <summary>
        /// The same outcome appears here under two spellings, an int and a bool.
        /// PGPlatform.CreatePlayer reads neither, because it copies only the call's status.
        /// </summary>
        public int action_result { get; set; }
        public bool actionResult { get; set; }
    }
    #endregion

    #region 上分/下分
    /// <summary>
    /// 上分的参数（表单由 Deposit 按固定键拼出）
    /// </summary>
    internal class DepositReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        public string player_name { get; set; }
        /// <summary>
        /// PGPlatform.Deposit passes the caller's decimal straight through, with no rounding or
        /// sign check.
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// Filled from the caller's merOrderNo. QueryTransferReq later sends the same reference to
        /// look this transfer up.
        /// </summary>
        public string transfer_reference { get; set; }
        public string currency { get; set; }
    }

    internal class DepositResp
    {
        /// <summary>
        /// PGPlatform maps transactionId to OutRecordCode and balanceAmount to AfterBalance, and
        /// WithdrawResp is mapped the same way.
        /// </summary>
        public string transactionId { get; set; }
        public decimal balanceAmount { get; set; }
    }

    /// <summary>
    /// 下分的参数（表单由 Withdraw 按固定键拼出）
    /// </summary>
    internal class WithdrawReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        public string player_name { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// Same role as in DepositReq: the merchant order number that QueryTransfer can use
        /// afterwards.
        /// </summary>
        public string transfer_reference { get; set; }
        public string currency { get; set; }
    }

    internal class WithdrawResp
    {
        public string transactionId { get; set; }
        public decimal balanceAmount { get; set; }
    }
    #endregion

    #region 查询额度转换
    /// <summary>
    /// 查询额度转换的表单（键按属性顺序）
    /// </summary>
    internal class QueryTransferReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        public string player_name { get; set; }
        public string transfer_reference { get; set; }
    }

    internal class QueryTransferResp
    {
        public string transactionId { get; set; }
        public string playerName { get; set; }
        public string currencyCode { get; set; }
        public decimal transactionAmount { get; set; }
        /// <summary>
        /// Copied to QueryTransferOutput as a raw int, with no name lookup.
        /// </summary>
        public int transactionType { get; set; }
        /// <summary>
        /// Passed through unchanged as QueryTransferOutput.TransactionTime.
        /// </summary>
        public long transactionDateTime { get; set; }
    }
    #endregion

    #region 获得玩家金额

    internal class GetPlayerBalanceReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        public string player_name { get; set; }
    }

    /// <summary>
    /// 主钱包
    /// </summary>
    internal class CashWallet
    {
        public string key { get; set; }
        public long cashId { get; set; }
        /// <summary>
        /// This is the only wallet field GetPlayerBalance returns. The key and cashId values are
        /// dropped.
        /// </summary>
        public decimal cashBalance { get; set; }
    }
    /// <summary>
    /// 获得玩家金额的返回：data 即主钱包
    /// </summary>
    internal class GetPlayerBalanceResp : CashWallet
    {
    }
    /// <summary>
    /// 红利钱包
    /// </summary>
    internal class BonusWallet
    {
        public decimal totalBonusBalance { get; set; }
    }
    /// <summary>
    /// 免费游戏钱包
    /// </summary>
    internal class FreeGameWallet
    {
        public decimal freeGameBalance { get; set; }
    }
    #endregion

    #region 启动游戏（一个游戏一个方法，全部都返回地址 url）
    /// <summary>
    /// 启动游戏的表单（键按属性顺序）
    /// </summary>
    internal class LaunchGameReq : IModel
    {
        public string operator_token { get; set; }
        public string path { get; set; }
        public string url_type { get; set; }
        public string client_ip { get; set; }
        public int group_id { get; set; }
        /// <summary>
        /// A single encoded string, not an object. PGPlatform.LaunchGame builds it from the ops, l
        /// and width pairs.
        /// </summary>
        public string extra_args { get; set; }
    }

    internal class LaunchGameExtraArgs
    {
        public string ops { get; set; }
        public string l { get; set; }
        public int width { get; set; }
    }

    internal class LaunchGameResp
    {
        public string launchGameUrl { get; set; }
    }
    #endregion

    #region 拉取游戏记录
    /// <summary>
    /// 拉取游戏记录的表单（键按属性顺序），from_time/to_time 为Unix毫秒
    /// </summary>
    internal class GetBetRecordsReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
        /// <summary>
        /// PGPlatform.GetBetRecords fills this from its count argument, which defaults to 1500.
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// Always sent as 1 by GetBetRecords.
        /// </summary>
        public int bet_type { get; set; }
        public long from_time { get; set; }
        public long to_time { get; set; }
    }

    /// <summary>
    /// 游戏记录（data 数组的一项）
    /// </summary>
    internal class PGBetRecord
    {
        public long betId { get; set; }
        public long parentBetId { get; set; }
        public string playerName { get; set; }
        public string currency { get; set; }
        public int gameId { get; set; }
        public int platform { get; set; }
        public int betType { get; set; }
        /// <summary>
        /// Translated by GetTranTypeName: 0 through 3 have labels and anything else is unknown.
        /// </summary>
        public int transactionType { get; set; }
        public decimal betAmount { get; set; }
        public decimal winAmount { get; set; }
        public decimal balanceBefore { get; set; }
        public decimal balanceAfter { get; set; }
        /// <summary>
        /// Translated by GetHandleStatusName: 1 through 3 have labels and anything else is unknown.
        /// </summary>
        public int handsStatus { get; set; }
        /// <summary>
        /// Copied unchanged into BetRecordDto.RowVersion.
        /// </summary>
        public long rowVersion { get; set; }
        public long betTime { get; set; }
        public long betEndTime { get; set; }
        public bool isFeatureBuy { get; set; }
    }
    #endregion

    #region 商户登录
    internal class MerchantLoginReq : IModel
    {
        public string operator_token { get; set; }
        public string secret_key { get; set; }
    }

    public class MerchantLoginResp
    {
        public string operator_session { get; set; }
    }
    #endregion
}
