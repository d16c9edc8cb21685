namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 注册
    /// </summary>
    public class RegisterRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 玩家账号
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public string Lang { get; set; }
        /// <summary>
        /// 时间戳(毫秒)
        /// </summary>
        public long Timestamp { get; set; }
        /// <summary>
        /// 商户标识
        /// </summary>
        public string MerchantCode { get; set; }
        /// <summary>
        /// 默认空，可填写详细的投注赔率盘口类型(* 为全选  1 独赢，2 让球，3 大小，4 单双，19 波胆，0 串过关)
        /// </summary>
        public string DoubleList { get; set; }
        /// <summary>
        /// 普通赔率盘口类型(* 为全选  1 独赢，2 让球，3 大小，4 单双，19 波胆，0 串过关)
        /// </summary>
        public string NormalList { get; set; }
        /// <summary>
        /// 0-正式会员 1-测试会员
        /// </summary>
        public int MemberType { get; set; }
        /// <summary>
        /// 设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        ///  玩家IP
        /// </summary>
        public string LoginIp { get; set; }
    }
}
