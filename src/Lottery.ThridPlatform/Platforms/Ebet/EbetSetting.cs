namespace Lottery.ThridPlatform.Platforms.Ebet
{
    public class EbetSetting : SettingBase, ISettingModel
    {
        public bool Enable { get; set; }
        public string ChannelId { get; set; }
        public string ApiUrl { get; set; }
        public string LoginUrl { get; set; }
        public string PubKey { get; set; }
        public string PriKey { get; set; }
    }
}
