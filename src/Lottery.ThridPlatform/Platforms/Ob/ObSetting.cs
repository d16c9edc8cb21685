namespace Lottery.ThridPlatform.Platforms.Ob
{
    /// <summary>
    /// Ob体育配置
    /// </summary>
    public class ObSetting : SettingBase, ISettingModel
    {
        /// <summary>
        /// 是否启用基础服务
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 商户代码
        /// </summary>
        public string MerchantCode { get; set; }

        /// <summary>
        /// Md5秘钥
        /// </summary>
        public string Md5Key { get; set; }

        /// <summary>
        /// 加密秘钥
        /// </summary>
        public string AesKey { get; set; }

        /// <summary>
        /// 平台API地址（请修改为代理商提供给您的API地址）
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 数据同步地址
        /// </summary>
        public string DataUrl { get; set; }

        /// <summary>
        /// 接口版本号，固定值1.1，填 V1_1
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 游戏类型：TY 体育，ZR 真人
        /// </summary>
        public string GameType { get; set; }

        /// <summary>
        /// 指定币种 CNY：人民币 USD：美元 MYR：马来西亚林吉特 USDT:泰达币 SGD:新加坡新币 IDR:印尼盾 THB:泰铢 VND:越南盾 KRW:韩元 MMK:缅甸 HKD:港币 INR:印度卢比 JPY:日本円 EUR:欧元
        /// 备注：如果该参数填写非以上列举的币种，系统会默认为CNY）
        /// </summary>
        public string Currency { get; set; } = "CNY";
    }
}
