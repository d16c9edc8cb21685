using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.CR.Dto
{
    public class LaunchGameReq : IModel
    {
        /// <summary>
        /// 请求的接口名称
        /// </summary>
        public string? method { get; set; }
        /// <summary>
        /// 玩家账号
        /// </summary>
        public string? memname { get; set; }
        /// <summary>
        /// 玩家密码
        /// </summary>
        public string? password { get; set; }
        /// <summary>
        /// 设备类型
        /// PC:真人游戏正常运行
        /// Mobile/Mobile:会话/完整话机方式运行
        /// </summary>
        public string? machine { get; set; }
        /// <summary>
        /// 語系：
        /// zh_cn：中文
        /// th_TH：泰文
        /// vi_VN：越南话
        /// en_us：英文
        /// </summary>
        public string? langx { get; set; }
        /// <summary>
        /// 是否使用SSL连接到游戏
        /// 默认值：Y
        /// Y:是
        /// N:否
        /// </summary>
        public string? isSSL { get; set; }
        /// <summary>
        /// 商户token
        /// </summary>
        public string? token { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string? currency { get; set; }
        /// <summary>
        /// 会员IP
        /// </summary>
        public string? remoteip { get; set; }
        /// <summary>
        /// 时间戳
        /// 格式：年-月-日 时:分:秒
        /// 范例: 2018-08-13 19:24:29
        /// </summary>
        public string? timestamp { get; set; }
    }
}
