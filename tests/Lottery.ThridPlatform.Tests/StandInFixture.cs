using GameServer;

namespace Lottery.ThridPlatform.Tests
{
    /// <summary>Starts the stand-in game server once, on a free loopback port, for every test class.</summary>
    public sealed class StandInFixture : IDisposable
    {
        /// <summary>
        /// The server is started once, when xUnit builds the fixture, and Dispose stops it after
        /// the collection's last test.
        /// </summary>
        public StandInServer Server { get; } = new StandInServer().Start();

        /// <summary>A name no other test uses: prefix and 8 hex digits.</summary>
        public static string NewName(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("stand-in")]
    public sealed class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
