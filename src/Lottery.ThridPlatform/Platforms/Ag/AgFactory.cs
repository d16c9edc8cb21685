/*
 * Builds the AG platform variants behind the IAgPaltform interface. Each static method constructs
 * one concrete subclass from the same settings. Every subclass runs through the AgPlatformBase
 * constructor, so invalid settings surface here as an exception and not later during a call.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    public class AgFactory
    {
        /// <summary>
        /// Internal, so code outside this assembly reaches the variants only through the static
        /// methods and never needs a factory instance.
        /// </summary>
        internal AgFactory()
        {

        }

        public static IAgPaltform Agin(AgSettings settings)
        {
            return new Agin(settings);
        }

        public static IAgPaltform Agtex(AgSettings settings)
        {
            return new Agtex(settings);
        }

        public static IAgPaltform Bbin(AgSettings settings)
        {
            return new Bbin(settings);
        }

        public static IAgPaltform Nmge(AgSettings settings)
        {
            return new Nmge(settings);
        }

        public static IAgPaltform Playngo(AgSettings settings)
        {
            return new Playngo(settings);
        }

        public static IAgPaltform Agq(AgSettings settings)
        {
            return new Agq(settings);
        }

        public static IAgPaltform Ipm(AgSettings settings)
        {
            return new Ipm(settings);
        }

        public static IAgPaltform Pt(AgSettings settings)
        {
            return new Pt(settings);
        }

        public static IAgPaltform Og(AgSettings settings)
        {
            return new Og(settings);
        }

        public static IAgPaltform Nmg(AgSettings settings)
        {
            return new Nmg(settings);
        }
    }
}
