
namespace Lottery.ThridPlatform.Platforms.PG
{
    /// <summary>
    /// PG平台参数
    /// </summary>
    public class PGSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 是否开启
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// 接口URL
        /// </summary>
        public string ApiUrl { get; set; }
        /// <summary>
        /// 拉取数据用的url
        /// </summary>
        public string DataUrl { get; set; }
        /// <summary>
        /// 商户Token
        /// </summary>
        public string MerToken { get; set; }
        /// <summary>
        /// 平台密钥
        /// </summary>
        public string SecretKey { get; set; }
        /// <summary>
        /// 语言，空或NULL则从URL带入，PG的语言是en,pt等
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 名称前缀，在入数据库的名称前加个前缀
        /// </summary>
        public string NamePrefix { get; set; }
    }
}
