namespace Lottery.ThridPlatform.Platforms.Im.Dto
{
    /// <summary>
    /// Only the first eight properties are required by CheckGameUrlRequest. The rest are sent as
    /// null when unset, because the body is serialized with default Newtonsoft settings, which keep
    /// null values.
    /// </summary>
    public class GetGameUrlRequest : Lottery.Api.IModel
    {

        /// <summary>
        /// 营运商标识码
        /// </summary>
        public string MerchantCode { get; set; }
        /// <summary>
        /// 会员账号
        /// </summary>
        public string PlayerId { get; set; }

        /// <summary>
        /// 游戏代码
        /// 目前支持：ESPORTSBULL ,予项目
        /// </summary>
        public string GameCode { get; set; }

        /// <summary>
        /// Required by the checker. ImPlatform.GetGameUrl fills it with "ZH-CN" unless told
        /// otherwise.
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// 玩家IP
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// 设备类型 目前提供 : 1. DESKTOP(PC,MAC) 2. MOBILE(ANDROID,IOS)
        /// </summary>
        public string Device { get; set; }

        /// <summary>
        /// 产品钱包类型
        /// </summary>
        public string ProductWallet { get; set; }

        /// <summary>
        /// http 或 https
        /// </summary>
        public string Http { get; set; }

        /// <summary>
        /// 0:打开flash版本 1:下载PC端版本 2:下载MAC端版本
        /// </summary>
        public string IsDownload { get; set; }

        /// <summary>
        /// 游戏离开后的页面跳转地址
        /// </summary>
        public string LobbyURL { get; set; }

        /// <summary>
        /// 盘口类型
        /// </summary>
        public string Tray { get; set; }

        /// <summary>
        /// 线路组Id
        /// </summary>
        public string Route { get; set; }

        /// <summary>
        /// 限红Id
        /// </summary>
        public string BetLimitID { get; set; }

        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomId { get; set; }
    }
}
