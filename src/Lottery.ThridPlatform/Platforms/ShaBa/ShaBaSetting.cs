/*
 * Settings bag that ShaBaSettingChecker validates when ShaBaPlatform is constructed and that its
 * API clients are built from.
 */
namespace Lottery.ThridPlatform.Platforms.ShaBa
{
    public class ShaBaSetting : SettingBase, ISettingModel
    {
        public bool Enable { get; set; }
        public string AppId { get; set; }
        public string AppKey { get; set; }
        public string Ver { get; set; }
        public string UserPreFix { get; set; }
        public string ApiUrl { get; set; }
    }
}
