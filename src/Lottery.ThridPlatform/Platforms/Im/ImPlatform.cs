/*
 * Front for the IM esports platform. Each public method fills a request DTO with the merchant code
 * from the setting plus the caller's arguments, then hands it to a matching API object that shares
 * the same ImSetting. It runs Execute synchronously and returns that result unchanged. The
 * constructor validates the setting first and throws if the check fails. Defaults apply when the
 * caller omits them: wallet "401", currency "CNY", language "ZH-CN" and game code "ESPORTSBULL".
 * Depending on the API object, a failure may come back as a result code or as a thrown exception.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Api;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Im
{
    /// <summary>
    /// IM 电竞平台
    /// </summary>
    internal class ImPlatform : PlatformBase, IImPlatform
    {
        /// <summary>
        /// Kept for the platform's lifetime and passed to every API object; its MerchantCode goes
        /// into every request.
        /// </summary>
        protected ImSetting Setting { get; set; }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="settings">配置信息</param>
        internal ImPlatform(ImSetting settings)
        {
            // Assigned before the check because the checker is given this property.
            Setting = settings;

            var check = SettingChecker.Check(Setting);

            if (check.Code != Code.Success)
            {
                // Construction fails with the checker's message instead of producing an instance
                // with a rejected setting.
                throw new Exception(check.InnerMessage);
            }
        }

        /// <summary>
        /// 配置信息检查器
        /// </summary>
        protected override ISettingChecker SettingChecker => new ImSettingChecker();

        /// <summary>
        /// 注册玩家
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        /// <param name="password">密码</param>
        /// <param name="currency">货币</param>
        public virtual Result<Response> Register(string playerId, string password, string currency = "CNY")
        {
            // Country, Sex and BirthDate are left unset; only the four fields below go into the
            // request.
            var httpAd = new Regist<Result<Response>>(Setting)
            {
                Model = new RegistRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    Currency = currency,
                    Password = password
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 获取游戏链接
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        /// <param name="ip">IP地址</param>
        /// <param name="device">设备类型</param>
        /// <param name="gameCode">游戏代码</param>
        /// <param name="productWallet">产品钱包</param>
        /// <param name="language">语言</param>
        public virtual Result<string> GetGameUrl(string playerId, string ip, string device, string gameCode = "ESPORTSBULL", string productWallet = "401", string language = "ZH-CN")
        {
            // Http, IsDownload, LobbyURL and the other request fields not set below stay null.
            var httpAd = new GetGameUrl<Result<string>>(Setting)
            {
                Model = new GetGameUrlRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    GameCode = gameCode,
                    Language = language,
                    IpAddress = ip,
                    ProductWallet = productWallet,
                    Device = device
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 额度转换
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        /// <param name="amount">转账金额</param>
        /// <param name="transactionId">交易ID</param>
        /// <param name="productWallet">产品钱包</param>
        public virtual Result<TransferResponse> Transfer(string playerId, decimal amount, string transactionId, string productWallet = "401")
        {
            // CheckTransferStatus later looks a transfer up by this same transactionId and wallet.
            var httpAd = new Transfer<Result<TransferResponse>>(Setting)
            {
                Model = new TransferRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    ProductWallet = productWallet,
                    TransactionId = transactionId,
                    Amount = amount
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 检查转账状态
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        /// <param name="transactionId">交易ID</param>
        /// <param name="productWallet">产品钱包</param>
        public virtual Result<TransferResponse> CheckTransferStatus(string playerId, string transactionId, string productWallet = "401")
        {
            // The API object throws in several cases: a failed check, an empty or null-parsing
            // reply, or any code other than "0" or "515". This method can therefore raise rather
            // than return a failed result.
            var httpAd = new CheckTransferStatus<Result<TransferResponse>>(Setting)
            {
                Model = new TransferStatusRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    TransactionId = transactionId,
                    ProductWallet = productWallet
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        /// <param name="productWallet">产品钱包</param>
        public virtual Result<GetBalanceResponse> GetBalance(string playerId, string productWallet = "401")
        {
            var httpAd = new GetBalance<Result<GetBalanceResponse>>(Setting)
            {
                Model = new GetBalanceRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    ProductWallet = productWallet
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 获取注单列表
        /// </summary>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="page">页码</param>
        /// <param name="productWallet">产品钱包</param>
        /// <param name="dateFilterType">日期过滤类型</param>
        /// <param name="language">语言</param>
        public virtual Result<GetBetListResponse> GetBetList(DateTime startDate, DateTime endDate, int page = 1, string productWallet = "401", int dateFilterType = 1, string language = "ZH-CN")
        {
            // Dates are formatted with "yyyy-MM-dd HH.mm.ss", where the dots are literal, so a
            // time of 08:05:00 is written as "08.05.00". LastUpdatedDate is not set.
            var httpAd = new GetBetLog<Result<GetBetListResponse>>(Setting)
            {
                Model = new GetBetListRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    StartDate = startDate.ToString("yyyy-MM-dd HH.mm.ss"),
                    EndDate = endDate.ToString("yyyy-MM-dd HH.mm.ss"),
                    Page = page,
                    ProductWallet = productWallet,
                    DateFilterType = dateFilterType,
                    Language = language
                }
            };
            var result = httpAd.Execute();

            return result;
        }

    }
}
