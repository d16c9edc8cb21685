/*
 * Balance query arguments; CheckBalanceRequest requires all four, with AcType "0" or "1".
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Dto
{
    using Lottery.Api;

    public class BalanceRequest : IModel
    {
        public string LoginName { get; set; }

        public string Password { get; set; }

        public string AcType { get; set; }

        public string Cur { get; set; }
    }
}
