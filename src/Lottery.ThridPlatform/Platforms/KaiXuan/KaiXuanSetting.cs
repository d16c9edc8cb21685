namespace Lottery.ThridPlatform.Platforms.KaiXuan
{
    /// <summary>
    /// KaiXuan配置类
    /// </summary>
    public class KaiXuanSetting :SettingBase, ISettingModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public KaiXuanSetting()
        {
            
        }

        /// <summary> 
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }


        /// <summary>
        /// 代理编号
        /// </summary>
        public string Agent { get; set; }
        /// <summary>
        /// 接口地址
        /// </summary>
        public string ApiUrl { get; set; }
        /// <summary>
        /// 拉取订单接口
        /// </summary>
        public string OrderApiUrl { get; set; }
        /// <summary>
        /// DES加密Key
        /// </summary>
        public string DESKey { get; set; }
        /// <summary>
        /// MD5 Key
        /// </summary>
        public string MD5Key { get; set; }
    }
}
