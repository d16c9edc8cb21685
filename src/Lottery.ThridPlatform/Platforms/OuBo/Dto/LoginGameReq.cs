using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.OuBo.Dto
{
    /// <summary>
    /// 获取游戏跳转地址申请。
    /// </summary>
    internal class LoginGameReq : IModel
    {
        /// <summary>
        /// 玩家名称
        /// </summary>
        public string player { get; set; }

        /// <summary>
        /// null-进入游戏大厅 0-进入游戏大厅 1-进入指定桌台
        /// </summary>
        public string targetUrl { get; set; }

        /// <summary>
        /// 用户语言 zh-CN:简体中文 zh-TW:繁体中文 en-US:英语(美国) vi-VN:越南语 tr-TR:土耳其语 id-ID:印尼语 pt-PT:葡萄牙语 es-ES:西班牙语 th-TH:泰语
        /// </summary>
        public string language { get; set; } = "zh_CN";
        /// <summary>
        /// 游戏厅 1-官方厅 2-龙柏厅 3-悦澜厅 4-云顶厅 5-玉星厅
        /// </summary>
        public string gameHall { get; set; }
        /// <summary>
        /// 桌台号 例子：AB-011  BC-022  E-033 VN-044 Sid-4
        /// </summary>
        public string tableName { get; set; }
        /// <summary>
        /// 是否移动端 H5-不是移动端 APP-是移动端（可不填）
        /// </summary>
        public string appType { get; set; }
        /// <summary>
        /// 退出游戏返回地址 例子：https://baidu.com （可不填）
        /// </summary>
        public string returnUrl { get; set; }
    }
}
