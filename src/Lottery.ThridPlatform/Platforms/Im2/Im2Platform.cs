/*
 * Exposes the new IM sports operations as plain methods. Each method fills a request DTO from its
 * arguments plus values held in Setting, wraps it in the matching API class, and returns that
 * class's Execute result unchanged. Setting is the only state: it is set once in the constructor
 * and shared by every call. The constructor validates it with a new Im2SettingChecker and throws
 * on failure, so an instance only exists for settings that passed. Exceptions from Execute are not
 * caught here, so they reach the caller.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Im.Dto;
using Lottery.ThridPlatform.Platforms.Im2.Api;
using Lottery.ThridPlatform.Platforms.Im2.Checker;
using Lottery.ThridPlatform.Platforms.Im2.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Im2
{
    /// <summary>
    /// 新IM体育 平台
    /// 营运商代码、货币、产品钱包取自配置信息; 游戏代码 IMSB, 语言 ZH-CN; 注单日期格式 "yyyy-MM-dd HH.mm.ss"
    /// </summary>
    internal class Im2Platform : PlatformBase, IIm2Platform
    {
        /// <summary>
        /// Shared by every operation below, and each call reads it while building its request.
        /// </summary>
        protected Im2Setting Setting { get; set; }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="settings">配置信息</param>
        internal Im2Platform(Im2Setting settings)
        {
            // Setting is assigned before the check because the checker is handed this property. On
            // failure the constructor throws with the checker's InnerMessage.
            Setting = settings;

            var check = SettingChecker.Check(Setting);

            if (check.Code != Code.Success)
            {
                throw new Exception(check.InnerMessage);
            }
        }

        /// <summary>
        /// 配置信息检查器
        /// </summary>
        protected override ISettingChecker SettingChecker => new Im2SettingChecker();

        /// <summary>
        /// 注册玩家
        /// </summary>
        /// <param name="userName">玩家ID</param>
        /// <param name="password">密码</param>
        public virtual Result<Response> Register(string userName, string password)
        {
            // MerchantCode and Currency come from Setting, and only the player ID and password
            // come from the caller. The same Setting instance is passed to the API object.
            var httpAd = new Register<Result<Response>>(Setting)
            {
                Model = new RegistRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = userName,
                    Currency = Setting.Currency,
                    Password = password
                }
            };
            // Execute's result, or any exception it raises, reaches the caller unchanged.
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 获取游戏链接
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        /// <param name="ip">IP地址</param>
        /// <param name="device">设备类型 ("pc" 为电脑版, 其余为手机版)</param>
        public virtual Result<string> GetGameUrl(string playerId, string ip, string device)
        {
            // GameCode and Language are fixed, so every launch is for IMSB in ZH-CN. The device is
            // passed through as given, and ProductWallet comes from Setting.
            var httpAd = new GetGameUrl<Result<string>>(Setting)
            {
                Model = new GetGameUrlRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    GameCode = "IMSB",
                    Language = "ZH-CN",
                    IpAddress = ip,
                    ProductWallet = Setting.ProductWallet,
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
        /// <param name="amount">转账金额 (正数转入, 负数转出)</param>
        /// <param name="transactionId">交易ID</param>
        public virtual Result<TransferResponse> Transfer(string playerId, decimal amount, string transactionId)
        {
            // amount is passed as given, sign included. The caller's transactionId is the same
            // value CheckTransferStatus takes to look the transfer up.
            var httpAd = new Transfer<Result<TransferResponse>>(Setting)
            {
                Model = new TransferRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    ProductWallet = Setting.ProductWallet,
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
        public virtual Result<TransferResponse> CheckTransferStatus(string playerId, string transactionId)
        {
            // Builds the lookup from the player, the caller's transaction ID and the configured
            // merchant code and product wallet.
            var httpAd = new CheckTransferStatus<Result<TransferResponse>>(Setting)
            {
                Model = new TransferStatusRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    TransactionId = transactionId,
                    ProductWallet = Setting.ProductWallet
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="playerId">玩家ID</param>
        public virtual Result<GetBalanceResponse> GetBalance(string playerId)
        {
            // The balance is asked for the configured ProductWallet only.
            var httpAd = new GetBalance<Result<GetBalanceResponse>>(Setting)
            {
                Model = new GetBalanceRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    PlayerId = playerId,
                    ProductWallet = Setting.ProductWallet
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
        /// <param name="dateFilterType">日期过滤类型</param>
        public virtual Result<GetBetListResponse> GetBetList(DateTime startDate, DateTime endDate, int page = 1, int dateFilterType = 4)
        {
            // Both dates are formatted as yyyy-MM-dd HH.mm.ss, with dots between the time parts,
            // so a time of 14:07:09 is sent as 14.07.09. Page and DateFilterType default to 1 and
            // 4 and go through unchanged.
            var httpAd = new GetBetLog<Result<GetBetListResponse>>(Setting)
            {
                Model = new GetBetListRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    StartDate = startDate.ToString("yyyy-MM-dd HH.mm.ss"),
                    EndDate = endDate.ToString("yyyy-MM-dd HH.mm.ss"),
                    Page = page,
                    ProductWallet = Setting.ProductWallet,
                    DateFilterType = dateFilterType
                }
            };
            var result = httpAd.Execute();

            return result;
        }

        /// <summary>
        /// key授权唯一执行
        /// </summary>
        /// <param name="action">授权动作</param>
        public virtual Result<Response> KeyAuth(string action)
        {
            // Only action comes from the caller. The merchant code, KeyId and PrivateKeySeed are
            // all taken from Setting.
            var httpAd = new KeyAuth<Result<Response>>(Setting)
            {
                Model = new KeyAuthRequest()
                {
                    MerchantCode = Setting.MerchantCode,
                    KeyId = Setting.KeyId,
                    PrivateKeySeed = Setting.PrivateKeySeed,
                    Action = action
                }
            };
            var result = httpAd.Execute();

            return result;
        }
    }
}
