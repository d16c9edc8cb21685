using Lottery.Api;

namespace Lottery.ThridPlatform.Platforms.Ebet.Dto
{
    /// <summary>
    /// 注册
    /// </summary>
    public class RegistRequest : IModel
    {
        /// <summary>
        /// 用户名（6-12位数字与字母组合）
        /// </summary>
        public string username { get; set; }

        /// <summary>
        ///渠道ID
        /// </summary>
        public string channelId { get; set; }

        /// <summary>
        /// 語言(TH = '泰语', JA = '日语', KO = '韩语', ZH_CN = '简体', ZH_TW= '繁体', EN = '英语', ID ='印尼语', VI ='越南语', MS = '马来西亚')
        /// </summary>
        public string lang { get; set; }

        /// <summary>
        /// 签名(RSA(username, PriKey))
        /// </summary>
        public string signature { get; set; }

        /// <summary>
        /// 前端渠道ID(非必传)
        /// </summary>
        public string subChannelId { get; set; }
        /// <summary>
        /// 币种，不传表示CNY人民币
        /// </summary>
        public string currency { get; set; }
    }
}
