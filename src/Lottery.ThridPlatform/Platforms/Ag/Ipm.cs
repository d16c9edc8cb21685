/*
 * Ipm variant of the AG platform, using every inherited operation unchanged.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Ipm : AgPlatformBase
    {
        internal Ipm(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Ipm; }
        }
    }
}
