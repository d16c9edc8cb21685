using Lottery.ThridPlatform.Platforms.CR.Outer;

 namespace Lottery.ThridPlatform.Platforms.CR
 {
    /// <summary>
    /// CR平台的配置参数
    /// </summary>
    public class CRSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 是否开启
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 商户代码
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantId { get; set; }
        /// <summary>
        /// 商户密码
        /// </summary>
        public string MerchantPwd { get; set; }


        /// <summary>
        /// AES密钥
        /// </summary>
        public string AesKey { get; set; }
        
        /// <summary>
        /// APi接口地址
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 会员的默认币种（TWD台币，HKD港币，USD美金，SGD新加坡币，CNY人民币，THB泰铢，JPY日圆，MYR马币）
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 语系（zh-cn 简体中文,zh-cn 繁体中文,en-us 英文 ,th-th 泰语,vi-vn越南语, kr-kr 韩语,jp-jp 日文）
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// 设备类型（desktop PC网页版, moblie movile版, flash Flash网页版）
        /// </summary>
        public string Machine { get; set; }
    }
 }
