/*
 * Exercises the Ob client against the fixture's server. Most calls take a password, a millisecond
 * timestamp and an IP, and the settings place both API and data URLs on the server with the
 * version and game type fixed. Players are registered through NewPlayer. Money moves through
 * separate TransferIn and TransferOut calls, whose Detail field holds the resulting balance as
 * text. Bet records are seeded with a nested CommonProp object and read back by time window and
 * page. Refusals are all expected to raise a plain Exception.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ob;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class ObTests
    {
        /// <summary>
        /// Every call uses this same password, so the balance and transfer calls repeat exactly
        /// what Register was given.
        /// </summary>
        private const string Password = "pw123456";
        private const string Ip = "127.0.0.1";
        private readonly StandInFixture fixture;
        private readonly IObPlatform platform;

        public ObTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Ob(new ObSetting
            {
                Enable = true,
                MerchantCode = Credentials.ObMerchantCode,
                Md5Key = Credentials.ObMd5Key,
                AesKey = Credentials.ObAesKey,
                ApiUrl = fixture.Server.Url("Ob"),
                DataUrl = fixture.Server.Url("Ob"),
                Version = "V1_1",
                GameType = "TY"
            });
        }

        /// <summary>
        /// Milliseconds since the Unix epoch, read fresh on each access.
        /// </summary>
        private static long Now => DateTimeOffset.Now.ToUnixTimeMilliseconds();

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("ob");
            Assert.Equal(Code.Success, platform.Register(name, Password, Now, Ip).Code);
            return name;
        }

        [Fact]
        public void Register_SendsTheShortenedNickName()
        {
            var name = StandInFixture.NewName("ObPlayerX");
            // Detail must equal the lower-cased prefix given to NewName, so the client is expected
            // to send a shortened nickname rather than the full name.
            Assert.Equal("obplayerx", platform.Register(name, Password, Now, Ip).Value.Detail);
            // A newly registered player's balance reads as 0.
            Assert.Equal(0m, platform.GetBalace(name, Password, Now, Ip).Value);
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            // Device "3" appears as PC in the launch URL, while the back URL and language pass
            // through as backurl and lang.
            var url = platform.Login(name, Password, Now, Ip, "3", "home", "EN_US").Value;
            Assert.Equal($"{fixture.Server.Url("Ob")}/play?loginName={name}&lang=EN_US&device=PC&backurl=home", url);
        }

        [Fact]
        public void GetBalace_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.TransferIn(name, Password, StandInFixture.NewName("t"), 50.25m, Now, Ip);
            Assert.Equal(50.25m, platform.GetBalace(name, Password, Now, Ip).Value);
        }

        [Fact]
        public void TransferIn_AddsToBalance()
        {
            var name = NewPlayer();
            // Detail holds the balance after the transfer as text: 30 in from zero gives 30.
            Assert.Equal(30m, decimal.Parse(platform.TransferIn(name, Password, StandInFixture.NewName("t"), 30, Now, Ip).Value.Detail));
        }

        [Fact]
        public void TransferOut_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.TransferIn(name, Password, StandInFixture.NewName("t"), 80, Now, Ip);
            // 80 in, then 30 out, leaves 50 in Detail.
            Assert.Equal(50m, decimal.Parse(platform.TransferOut(name, Password, StandInFixture.NewName("t"), 30, Now, Ip).Value.Detail));
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var transferNo = StandInFixture.NewName("t");
            platform.TransferIn(name, Password, transferNo, 25, Now, Ip);
            var status = platform.GetTransferStatus(name, transferNo, Now).Value;
            Assert.Equal(transferNo, status.TransferNo);
            Assert.Equal(25m, status.Amount);
        }

        [Fact]
        public void GetBetRecord_ReturnsRecordsInTimeRangeByPage()
        {
            var time = new DateTime(2004, 6, 7, 10, 0, 0);
            fixture.Server.AddBetRecord("Ob", "p1", time, new { CommonProp = new { Id = "first", BetAmount = 10m } });
            fixture.Server.AddBetRecord("Ob", "p1", time.AddMinutes(1), new { CommonProp = new { Id = "second", BetAmount = 20m } });
            fixture.Server.AddBetRecord("Ob", "p1", time.AddDays(2), new { CommonProp = new { Id = "outside" } });
            // The DateTimeOffset is built from an unspecified-kind DateTime, which treats it as
            // local time, so the seeded local times become Unix milliseconds for the same instant.
            string Ms(DateTime t) => new DateTimeOffset(t).ToUnixTimeMilliseconds().ToString();
            // Two seeded records fall in the window, so TotalRecord is 2. Only the later one is
            // returned, so the paging arguments 2 and 1 select a single record past the first.
            var response = platform.GetBetRecord(Ms(time.AddHours(-1)), Ms(time.AddHours(1)), Now, 2, null, 1).Value;
            Assert.Equal(2, response.TotalRecord);
            Assert.Equal(new[] { "second" }, response.Record.Select(r => r.CommonProp.Id));
            Assert.Equal(20m, response.Record[0].CommonProp.BetAmount);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer();
            Assert.Throws<Exception>(() => platform.Register(name, Password, Now, Ip));
            Assert.Throws<Exception>(() => platform.Register(StandInFixture.NewName("ob"), "", Now, Ip));
            Assert.Throws<Exception>(() => platform.GetBalace(StandInFixture.NewName("unknown"), Password, Now, Ip));
            // An amount of 1.005, with three decimal places, must throw, as must withdrawing 10
            // from an empty account.
            Assert.Throws<Exception>(() => platform.TransferIn(name, Password, StandInFixture.NewName("t"), 1.005m, Now, Ip));
            Assert.Throws<Exception>(() => platform.TransferOut(name, Password, StandInFixture.NewName("t"), 10, Now, Ip));
            Assert.Throws<Exception>(() => platform.GetTransferStatus(name, StandInFixture.NewName("unknown"), Now));
            // Calling GetBetRecord with only a start, an end and a timestamp of 123 is expected to
            // throw.
            Assert.Throws<Exception>(() => platform.GetBetRecord("1", "2", 123));
            // Settings without the AES key and data URL make the factory throw.
            Assert.Throws<Exception>(() => Factory.Ob(new ObSetting { Enable = true, MerchantCode = "m", Md5Key = "k", ApiUrl = "u" }));
        }
    }
}
