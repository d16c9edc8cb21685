/*
 * Og variant of the AG platform, using every inherited operation unchanged.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Og : AgPlatformBase
    {
        internal Og(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Og; }
        }
    }
}
