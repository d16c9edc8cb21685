/*
 * Playngo variant of the AG platform, using every inherited operation without extra checks.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Playngo : AgPlatformBase
    {
        internal Playngo(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Playngo; }
        }
    }
}
