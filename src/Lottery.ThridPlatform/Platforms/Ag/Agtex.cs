/*
 * Agtex variant of the AG platform, using every inherited operation without extra checks.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Agtex : AgPlatformBase
    {
        internal Agtex(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Agtex; }
        }
    }
}
