/*
 * Result carrying the parsed AG reply; it stays null when AG returns an empty body.
 */
namespace Lottery.ThridPlatform.Platforms.Ag
{
    using Lottery.Lib.Response;

    public class AgResult : Result
    {
        public AgResponse AgResponse { get; internal set; }
    }
}
