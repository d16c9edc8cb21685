/*
 * Arguments for launching a game. CheckForwardGameRequest requires every field except Mh5, FlashId
 * and SessionToken, and it limits AcType to "0" or "1" and OddType to A through I.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Dto
{
    using Lottery.Api;

    public class ForwardGameRequest : IModel
    {
        public string LoginName { get; set; }

        public string Password { get; set; }

        public string AcType { get; set; }

        public string Dm { get; set; }

        public string Sid { get; set; }

        public string Lang { get; set; }

        public string GameType { get; set; }

        public string OddType { get; set; }

        public string Cur { get; set; }

        public string Mh5 { get; set; }

        public string FlashId { get; set; }

        public string SessionToken { get; set; }
    }
}
