/*
 * Connection settings for AG; AgChecker requires all five to be non-blank before any platform is
 * built.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    public class AgSettings : ISettingModel
    {
        public string Cagent { get; set; }

        public string Md5Key { get; set; }

        public string DesKey { get; set; }

        public string AppUrl { get; set; }

        public string GameUrl { get; set; }
    }
}
