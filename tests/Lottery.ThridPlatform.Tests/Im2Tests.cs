/*
 * Exercises the Im2 platform client end to end against the collection fixture's HTTP server. Each
 * test instance builds one client from a settings object that points both the API and report URLs
 * at that server. Most tests first create a player through NewPlayer, optionally funding it with a
 * positive Transfer, then call one client method and check the parsed reply. Bet-list tests seed
 * records on the server before querying a time window. Failure cases need the client to throw a
 * plain Exception, because xUnit's Assert.Throws<Exception> fails on any derived exception type.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Im2;

namespace Lottery.ThridPlatform.Tests
{
    /// <summary>
    /// Every test class in the named collection shares one fixture instance, and xUnit runs those
    /// classes one after another rather than in parallel.
    /// </summary>
    [Collection("stand-in")]
    public class Im2Tests
    {
        private readonly StandInFixture fixture;
        private readonly IIm2Platform platform;

        public Im2Tests(StandInFixture fixture)
        {
            this.fixture = fixture;
            // The seed from Credentials is the accepted one; the refusal test builds a second
            // client from the same settings with a different seed.
            platform = Factory.Im2(Setting(Credentials.Im2PrivateKeySeed));
        }

        /// <summary>
        /// Takes the seed as a parameter, so the only difference between the working client and the
        /// one expected to fail KeyAuth is the private key seed.
        /// </summary>
        private Im2Setting Setting(string privateKeySeed) => new Im2Setting
        {
            Enable = true,
            MerchantCode = Credentials.Im2MerchantCode,
            Currency = Credentials.Im2Currency,
            ProductWallet = Credentials.Im2ProductWallet,
            ApiUrl = fixture.Server.Url("Im2"),
            ReportApiUrl = fixture.Server.Url("Im2"),
            KeyId = Credentials.Im2KeyId,
            PrivateKeySeed = privateKeySeed
        };

        /// <summary>
        /// Registration must reply with code "0" before the name is returned. A positive deposit is
        /// sent as a Transfer with a fresh transaction id, and its reply is not checked.
        /// </summary>
        private string NewPlayer(decimal deposit = 0)
        {
            var name = StandInFixture.NewName("im2");
            Assert.Equal("0", platform.Register(name, "pw123456").Value.Code);
            if (deposit > 0)
            {
                platform.Transfer(name, deposit, StandInFixture.NewName("t"));
            }
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("im2");
            Assert.Equal($"Player {name} registered", platform.Register(name, "pw123456").Value.Message);
            Assert.Equal("0", platform.GetBalance(name).Value.Balance);
        }

        [Fact]
        public void GetGameUrl_ReturnsLaunchUrlForPlayerAndDevice()
        {
            var name = NewPlayer();
            // The expected URL carries fixed game and language values along with the device
            // argument; the IP argument does not appear in it.
            Assert.Equal($"{fixture.Server.Url("Im2")}/play?player={name}&game=IMSB&lang=ZH-CN&device=mobile", platform.GetGameUrl(name, "1.2.3.4", "mobile").Value);
        }

        [Fact]
        public void Transfer_DepositsThenWithdrawsBySign()
        {
            var name = NewPlayer(80);
            var transactionId = StandInFixture.NewName("t");
            // A negative amount withdraws: the 80 deposited by NewPlayer less 30 leaves the 50.0
            // echoed in the message, and the status must be "S".
            var result = platform.Transfer(name, -30, transactionId).Value;
            Assert.Equal("S", result.Status);
            Assert.Equal($"Transaction {transactionId} done, balance 50.0", result.Message);
        }

        [Fact]
        public void CheckTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var transactionId = StandInFixture.NewName("t");
            platform.Transfer(name, 25, transactionId);
            Assert.Equal($"Transaction {transactionId}: 25.0", platform.CheckTransferStatus(name, transactionId).Value.Message);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer(50);
            var balance = platform.GetBalance(name).Value;
            Assert.Equal(50m, decimal.Parse(balance.Balance));
            Assert.Equal(Credentials.Im2Currency, balance.Currency);
        }

        [Fact]
        public void GetBetList_ReturnsRecordsInRange()
        {
            var time = new DateTime(2003, 5, 6, 10, 0, 0);
            // Only this record falls inside the window of one hour either side of time; the next
            // one is a day later and must be filtered out.
            fixture.Server.AddBetRecord("Im2", "imp", time, new { BetId = "in-range", PlayerId = "imp", StakeAmount = 10m, WagerCreationDateTime = time });
            fixture.Server.AddBetRecord("Im2", "imp", time.AddDays(1), new { BetId = "after-range", StakeAmount = 20m });
            var response = platform.GetBetList(time.AddHours(-1), time.AddHours(1)).Value;
            Assert.Equal("in-range", response.Result.Single().BetId);
            Assert.Equal(10m, response.Result[0].StakeAmount);
            Assert.Equal(1, response.Pagination.TotalCount);
            // A window a year earlier holds none of this test's records, and the reply then
            // carries code "558" instead of throwing.
            Assert.Equal("558", platform.GetBetList(time.AddYears(-1), time.AddYears(-1).AddHours(1)).Value.Code);
        }

        [Fact]
        public void KeyAuth_AuthorisesTheAction()
        {
            Assert.Equal("renew authorised for " + Credentials.Im2KeyId, platform.KeyAuth("renew").Value.Message);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer(10);
            // Each refusal is expected to throw: an empty name, registering an existing name, an
            // empty transaction id and an unknown player's game URL.
            Assert.Throws<Exception>(() => platform.Register("", "pw"));
            Assert.Throws<Exception>(() => platform.Register(name, "pw"));
            Assert.Throws<Exception>(() => platform.Transfer(name, 10, ""));
            Assert.Throws<Exception>(() => platform.GetGameUrl(StandInFixture.NewName("nobody"), "1.2.3.4", "pc"));
            // Withdrawing 11 from the 10 deposited must throw with exactly this message.
            Assert.Equal("Insufficient balance", Assert.Throws<Exception>(() => platform.Transfer(name, -11, StandInFixture.NewName("t"))).Message);
            Assert.Equal("Transaction not found", Assert.Throws<Exception>(() => platform.CheckTransferStatus(name, StandInFixture.NewName("t"))).Message);
            Assert.Throws<Exception>(() => Factory.Im2(Setting("wrong-seed")).KeyAuth("renew"));
            // Settings with only Enable set lack every endpoint and credential, so the factory
            // itself is expected to throw.
            Assert.Throws<Exception>(() => Factory.Im2(new Im2Setting { Enable = true }));
        }
    }
}
