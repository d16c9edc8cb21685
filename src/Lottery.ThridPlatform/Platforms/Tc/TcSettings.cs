using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Tc
{
    public class TcSettings : SettingBase, ISettingModel
    {
        /// <summary>
        /// 【tc接入】 是否开启：true 为启用、false 为关闭
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 【接口地址】*
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 【商户号】*
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// 【DES Key】*
        /// </summary>
        public string DesKey { get; set; }

        /// <summary>
        /// 【SHA256 Key】 商户提交请求时，加密参数用的，*
        /// </summary>
        public string Sha256Key { get; set; }
    }


}
