using Lottery.ThridPlatform.Checker;

namespace Lottery.ThridPlatform.Platforms.GamMa
{
    /// <summary>
    /// GamMaPlatform's constructor rejects these settings unless GamMaSettingChecker passes them.
    /// </summary>
    public class GamMaSettings : SettingBase, ISettingModel
    {
        /// <summary>
        /// 是否开启加玛棋牌
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 代理编号
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 加玛棋牌后台管理地址
        /// </summary>
        public string BackstageUrl { get; set; }

        /// <summary>
        /// API 接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// Aes Key
        /// </summary>
        public string AesKey { get; set; }

        /// <summary>
        /// Md5 Key
        /// </summary>
        public string Md5Key { get; set; }
    }
}
