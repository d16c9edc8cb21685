using Lottery.Api;
using Lottery.ThridPlatform.Checker;
using Lottery.ThridPlatform.Platforms.YunJi.Checker;
using Lib = Lottery.Lib;

namespace Lottery.ThridPlatform.Platforms.YunJi
{
    public class YunJiSetting: SettingBase, ISettingModel
    {
        /// <summary>
        /// 启用
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// 接口地址
        /// </summary>
        public string ApiUrl { get; set; }
        /// <summary>
        /// 游戏APPKEY 
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// 游戏密钥 
        /// </summary>
        public string SercertKey { get; set; }
        /// <summary>
        /// AES密钥
        /// </summary>
        public string AesKey { get; set; }
        /// <summary>
        /// 站点编号 
        /// </summary>
        public string SiteNumber { get; set; }

    }
}
