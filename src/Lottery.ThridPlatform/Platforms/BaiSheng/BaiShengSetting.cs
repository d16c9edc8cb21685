namespace Lottery.ThridPlatform.Platforms.BaiSheng
{
    /// <summary>
    /// Agent is sent as channel_id and also starts the MD5 signature input.
    /// </summary>
    public class BaiShengSetting : SettingBase, ISettingModel
    {

        /// <summary>
        /// 是否开启 百胜 接口
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 运营代理,客户商户帐号,( 中文拼音或英文 , 后台分配 ) 
        /// </summary>
        public string Agent { get; set; }

        /// <summary>
        /// 接口Url
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// 拉单Url
        /// </summary>
        public string BetUrl { get; set; }

        /// <summary>
        /// Encrypts the query string in Get; the settings checker rejects it when blank.
        /// </summary>
        public string AesKey { get; set; }

        /// <summary>
        /// 商户 KEY
        /// </summary>
        public string Md5Key { get; set; }

        /// <summary>
        /// 商户子ID
        /// </summary>
        public string Sub_channel_id { get; set; }

        /// <summary>
        /// Not read by the shown request code or by the settings checker.
        /// </summary>
        public string Server_type { get; set; }


    }
}
