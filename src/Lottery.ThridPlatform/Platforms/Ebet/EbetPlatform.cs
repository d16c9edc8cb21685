/*
 * Exposes the Ebet operations as methods. Each one fills a request model from the caller's
 * arguments and Setting, hands it to a matching API object and returns that object's Execute
 * result. The constructor checks Setting first and throws if the check fails, so an instance
 * exists only with settings that passed. CheckRegisterOrLoginReq is the one method that calls no
 * API: it verifies an incoming signature locally with Setting.PubKey.
 */
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.Ebet.Api;
using Lottery.ThridPlatform.Platforms.Ebet.Crypto;
using Lottery.ThridPlatform.Platforms.Ebet.Dto;
using System;

namespace Lottery.ThridPlatform.Platforms.Ebet
{
    /// <summary>
    /// Ebet 游戏平台
    /// 时间戳：PlayerLaunch 为 Unix 时间（秒）；其余为当前时间 yyyyMMddHHmmss
    /// </summary>
    internal class EbetPlatform : PlatformBase, IEbetPlatform
    {
        /// <summary>
        /// Every method reads this; ChannelId, PubKey and the other values are taken from it on
        /// each call.
        /// </summary>
        protected EbetSetting Setting { get; set; }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="settings">配置信息</param>
        internal EbetPlatform(EbetSetting settings)
        {
            // Setting is assigned before the check so the settings are stored on the instance and
            // then handed to the checker.
            Setting = settings;

            // SettingChecker builds a new EbetSettingChecker on each access, so nothing is cached
            // between checks.
            var check = SettingChecker.Check(Setting);

            if (check.Code != Code.Success)
            {
                // A failed check stops construction, and the exception carries the checker's
                // InnerMessage.
                throw new Exception(check.InnerMessage);
            }
        }

        /// <summary>
        /// 配置信息检查器
        /// </summary>
        protected override ISettingChecker SettingChecker => new EbetSettingChecker();

        /// <summary>
        /// 注册会员
        /// </summary>
        public virtual Result<string> RegistUser(string username, string lang = "1", string subChannelId = "0", string currency = "CNY")
        {
            var httpAd = new Regist<Result<string>>(Setting)
            {
                Model = new RegistRequest()
                {
                    username = username,
                    channelId = Setting.ChannelId,
                    lang = lang,
                    subChannelId = subChannelId,
                    currency = currency
                }
            };
            return httpAd.Execute();
        }

        /// <summary>
        /// 获取游戏URL：桌号 0（进入大厅）、PC、简体中文、全屏
        /// </summary>
        public virtual Result<string> PlayerLaunch(string username, string clientIP)
        {
            // int.Parse runs outside any try, so a ChannelId that is not an integer throws
            // FormatException to the caller. The timestamp here is Unix seconds taken from UTC,
            // unlike the yyyyMMddHHmmss strings used by the other methods.
            var httpAd = new PlayerLaunch<Result<string>>(Setting)
            {
                Model = new PlayerLaunchRequest()
                {
                    channelId = int.Parse(Setting.ChannelId),
                    timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    clientIP = clientIP,
                    username = username,
                    tableCode = "0",
                    subChannelId = 0,
                    platform = "0",
                    language = "ZH_CN",
                    uiMode = "0"
                }
            };
            return httpAd.Execute();
        }

        /// <summary>
        /// 获取游戏余额
        /// </summary>
        public virtual Result<UserInfoResponse> GetUserInfo(string username, string currency = "CNY")
        {
            // The timestamp is local time formatted as a 14-digit yyyyMMddHHmmss string.
            var httpAd = new UserInfo<Result<UserInfoResponse>>(Setting)
            {
                Model = new UserInfoRequest()
                {
                    username = username,
                    channelId = Setting.ChannelId,
                    timestamp = DateTime.Now.ToString("yyyyMMddHHmmss"),
                    currency = currency
                }
            };
            return httpAd.Execute();
        }

        /// <summary>
        /// 检查平台发来的注册/登录请求：签名须为 RSA(timestamp+accessToken) 且能以 PubKey 验证
        /// Value：回复平台的状态(200: 操作成功)
        /// </summary>
        public virtual Result<int> CheckRegisterOrLoginReq(string timestamp, string accessToken, string signature)
        {
            var result = new Result<int>();
            try
            {
                // The signed text is timestamp and accessToken joined with no separator, so
                // timestamp "123" with token "abc" is verified as "123abc".
                if (!RsaEncrypt.VerifySign(timestamp + accessToken, signature, Setting.PubKey))
                {
                    // Setting InnerMessage moves the Success code to Fail, and Value stays at its
                    // default of 0.
                    result.InnerMessage = "签名验证失败";
                    return result;
                }
                result.Value = 200;
                // Value 200 is the status the caller sends back to the platform.
                result.SetCode(Code.Success);
            }
            catch (Exception ee)
            {
                // A signature or key that is not valid Base64 throws and lands here. FailServer is
                // set before InnerMessage because the setter only replaces a Success code, so this
                // order keeps FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ee.InnerException == null ? ee.Message : ee.InnerException.Message;
            }
            return result;
        }

        /// <summary>
        /// 玩家额度转换(转账)
        /// </summary>
        public virtual Result<TransferResponse> Transfer(string username, decimal money, string rechargeReqId, string currency = "CNY", int typeId = 0)
        {
            // rechargeReqId is passed through unchanged and is the same key that GetTransferStatus
            // takes.
            var httpAd = new Transfer<Result<TransferResponse>>(Setting)
            {
                Model = new TransferRequest()
                {
                    username = username,
                    channelId = Setting.ChannelId,
                    money = money,
                    rechargeReqId = rechargeReqId,
                    timestamp = DateTime.Now.ToString("yyyyMMddHHmmss"),
                    currency = currency,
                    typeId = typeId
                }
            };
            return httpAd.Execute();
        }

        /// <summary>
        /// 获取游戏转账状态
        /// </summary>
        public virtual Result<TransferStatusResponse> GetTransferStatus(string rechargeReqId, string currency = "CNY")
        {
            // Unlike the other builders, this one sets no timestamp on the request.
            var httpAd = new TransferStatus<Result<TransferStatusResponse>>(Setting)
            {
                Model = new TransferStatusRequest()
                {
                    channelId = Setting.ChannelId,
                    rechargeReqId = rechargeReqId,
                    currency = currency
                }
            };
            return httpAd.Execute();
        }

        /// <summary>
        /// 获取注单记录：已派奖(SETTLED)、全部游戏
        /// </summary>
        public virtual Result<BetHistoryResponse> GetBetHistory(string startDate, string endDate, string subChannelId = "0", int pageNum = 1, int pageSize = 5000, string currency = "CNY")
        {
            // Only SETTLED bets are requested. pageNum and pageSize page through the records, with
            // 5000 rows per page by default.
            var httpAd = new BetHistory<Result<BetHistoryResponse>>(Setting)
            {
                Model = new BetHistoryRequest()
                {
                    startTimeStr = startDate,
                    endTimeStr = endDate,
                    channelId = Setting.ChannelId,
                    subChannelId = subChannelId,
                    betStatus = "SETTLED",
                    pageNum = pageNum,
                    pageSize = pageSize,
                    timestamp = DateTime.Now.ToString("yyyyMMddHHmmss"),
                    currency = currency
                }
            };
            return httpAd.Execute();
        }
    }
}
