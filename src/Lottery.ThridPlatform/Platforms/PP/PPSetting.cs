/*
 * Configuration for PP: Enable gates construction of PPPlatform, ApiUrl and DataUrl are the two
 * endpoints, and SecretKey both signs balance requests and serves as the bet-record password.
 */
namespace Lottery.ThridPlatform.Platforms.PP
{
    public class PPSetting : SettingBase, ISettingModel
    {
        public bool Enable { get; set; }
        public string ApiUrl { get; set; }
        public string DataUrl { get; set; }
        public string SecureLogin { get; set; }
        public string SecretKey { get; set; }
        public string ProviderId { get; set; }
        public string Language { get; set; }
        public string Currency { get; set; }
        public string Country { get; set; }
        public string NamePrefix { get; set; }
        public string DataType { get; set; }
        public string DefaultGameTypeId { get; set; }
        public string DefaultGameId { get; set; }
    }
}
