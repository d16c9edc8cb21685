/*
 * Nmg variant of the AG platform, using every inherited operation unchanged.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Nmg : AgPlatformBase
    {
        internal Nmg(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Nmg; }
        }
    }
}
