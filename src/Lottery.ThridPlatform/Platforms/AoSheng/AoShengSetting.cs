using Lottery.ThridPlatform.Platforms;
using Lottery.ThridPlatform.Platforms.YunJi;

namespace Lottery.ThridPlatform.Platforms.AoSheng
{
    /// <summary>
    /// 傲胜配置信息
    /// </summary>
    public class AoShengSetting : SettingBase, ISettingModel
    {


        #region 公共属性
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 接口地址
        /// </summary>
        public string ApiUrl { get; set; }



        /// <summary>
        /// app的唯一key
        /// </summary>
        public string AppKey { get; set; }


        /// <summary>
        /// 安全秘钥
        /// </summary>
        public string SercertKey { get; set; }

        

        /// <summary>
        /// ============AES加密、解密的秘钥==============
        /// </summary>
        public string AesKey { get; set; }



        /// <summary>
        /// 站点编号
        /// </summary>
        public string SiteNumber { get; set; }

    

        #endregion
    }
}
