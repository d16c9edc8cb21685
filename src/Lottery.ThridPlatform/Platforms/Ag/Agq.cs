/*
 * Agq variant of the AG platform, using every inherited operation unchanged.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    internal class Agq : AgPlatformBase
    {
        internal Agq(AgSettings settings) : base(settings)
        {
        }

        protected override AgPlatformType AgType
        {
            get { return AgPlatformType.Agq; }
        }
    }
}
