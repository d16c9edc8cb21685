namespace Lottery.ThridPlatform.Platforms.Ug
{
    /// <summary>
    /// UG配置信息
    /// </summary>
    public class UgSettings : ISettingModel
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// apipwd
        /// </summary>
        public string ApiPwd { get; set; }

        /// <summary>
        /// 游戏ID
        /// </summary>
        public string GameID { get; set; }

        /// <summary>
        /// 开启体育游戏所需的webtype参数
        /// </summary>
        public string WebType { get; set; }

        /// <summary>
        /// 开启游戏的语系设置
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// 厅馆类型
        /// </summary>
        public string PageStyle { get; set; }

        /// <summary>
        /// 币别
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 系统地址
        /// </summary>
        public string UgUrl { get; set; }
    }
}
