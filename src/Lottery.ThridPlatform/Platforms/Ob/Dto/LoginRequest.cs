namespace Lottery.ThridPlatform.Platforms.Ob.Dto
{
    /// <summary>
    /// 登录
    /// </summary>
    public class LoginRequest : Lottery.Api.IModel
    {
        /// <summary>
        /// 游戏账号
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 游戏密码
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
        /// 设备类型（如果登录时没有提供设备类型，则在游戏或彩票APP内生成会员时，系统默认为1安卓设备他（参考A.2项））1：安卓设备 2：ios设备 3：PC；4：ipad设备 5：H5
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        /// 返回的网址，如www.xxx.com，返回结果为带参数的网址链接，例如https://www.xxx.com?key=1234,返回的参数内容与商户相关
        /// </summary>
        public string BackUrl { get; set; }
        /// <summary>
        /// 时间戳，13位毫秒级
        /// </summary>
        public long Timestamp { get; set; }
        /// <summary>
        ///  玩家IP
        /// </summary>
        public string LoginIp { get; set; }
    }
}
