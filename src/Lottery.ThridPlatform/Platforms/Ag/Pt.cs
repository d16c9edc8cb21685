/*
 * Pt variant of the AG platform, using every inherited operation unchanged.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Pt : AgPlatformBase
    {
        internal Pt(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Pt; }
        }
    }
}
