using Lottery.Api;
namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 获取游戏URL
    /// </summary>
    public class PlayerLaunchRequest : IModel
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        public int channelId { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long timestamp { get; set; }

        /// <summary>
        /// 签名(RSA(username+timestamp, PriKey))
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 玩家IP
        /// </summary>
        public string clientIP { get; set; }

        /// <summary>
        /// 玩家账号
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// 桌号(默认表传0, 直接进入大厅)
        /// </summary>
        public string tableCode { get; set; }

        /// <summary>
        /// 游戏类型
        /// </summary>
        public string category { get; set; }

        /// <summary>
        /// 前端渠道ID(非必传)
        /// </summary>
        public int subChannelId { get; set; }

        /// <summary>
        /// 平台标识(0：PC 1：MOBILE)
        /// </summary>
        public string platform { get; set; }

        /// <summary>
        /// (例:ZH_CN 简体).(不送默認值 ZH_CN)
        /// </summary>
        public string language { get; set; }

        /// <summary>
        /// 游戏画面风格( 0:全屏 1:半屏 )
        /// </summary>
        public string uiMode { get; set; }
    }
}
