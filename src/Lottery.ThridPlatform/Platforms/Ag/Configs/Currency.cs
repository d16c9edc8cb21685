/*
 * A currency code matched against request Cur values, plus its display name.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Configs
{
    internal class Currency
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
