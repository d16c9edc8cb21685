/*
 * Tests the Bg platform client against the fixture's "Bg" route. Players are built through
 * Register, and the tests then drive transfers, balance reads, launch URLs, transfer lookups and
 * three kinds of bet-record query. Most Bg failures come back as a result whose Code is Fail or
 * FailServer. Only an empty name or an incomplete setting throws. Transfer is a single call: the
 * sign of the amount decides between deposit and withdrawal, and Result holds the new balance.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Bg;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class BgTests
    {
        private readonly StandInFixture fixture;
        private readonly IBgPlatform platform;

        public BgTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Bg(Setting(fixture));
        }

        /// <summary>
        /// Static so the constructor can build it from the fixture. Login embeds Locale zh_CN in
        /// the launch URL checked below.
        /// </summary>
        private static BgSetting Setting(StandInFixture fixture) => new BgSetting
        {
            Enable = true,
            Sn = Credentials.BgSn,
            ApiUrl = fixture.Server.Url("Bg"),
            SecretKey = Credentials.BgSecretKey,
            Password = Credentials.BgPassword,
            AgentLoginId = Credentials.BgAgentLoginId,
            Locale = "zh_CN",
            Jsonrpc = Credentials.BgJsonrpc
        };

        /// <summary>
        /// Asserts that registration succeeds, so any test that uses this helper stops here if
        /// Register breaks.
        /// </summary>
        private string NewPlayer()
        {
            var name = StandInFixture.NewName("bg");
            Assert.Equal(Code.Success, platform.Register(name).Code);
            return name;
        }

        [Fact]
        public void Register_CreatesAccount()
        {
            var name = StandInFixture.NewName("bg");
            var result = platform.Register(name).Value;
            Assert.True(result.Success);
            Assert.Equal(name, result.Nickname);
            // A fresh account reads balance "0", returned as a string.
            Assert.Equal("0", platform.GetBalance(name).Value);
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            // Called with arguments 1 and 0, the URL carries the login id, the configured locale
            // and isMobileUrl=1.
            var url = platform.Login(name, 1, 0).Value;
            Assert.Equal($"{fixture.Server.Url("Bg")}/video?loginId={name}&locale=zh_CN&isMobileUrl=1", url);
        }

        [Fact]
        public void Transfer_DepositsAndWithdrawsBySign()
        {
            var name = NewPlayer();
            // A positive amount deposits and a negative one withdraws. Adding 80 to an empty
            // account gives 80, then -30 leaves 50.
            Assert.Equal("80", platform.Transfer(name, "80", StandInFixture.NewName("t")).Value.Result);
            Assert.Equal("50", platform.Transfer(name, "-30", StandInFixture.NewName("t")).Value.Result);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.Transfer(name, "50", StandInFixture.NewName("t"));
            // The balance string is parsed, so any decimal formatting of 50 passes.
            Assert.Equal(50m, decimal.Parse(platform.GetBalance(name).Value));
        }

        [Fact]
        public void TransferRecord_FindsTheTransfer()
        {
            var name = NewPlayer();
            var bizId = StandInFixture.NewName("t");
            platform.Transfer(name, "25", bizId);
            // Looking up by player and business id returns exactly one item, which carries that id
            // and the amount as a string.
            var item = Assert.Single(platform.TransferRecord(name, bizId).Value.Items);
            Assert.Equal(bizId, item.BizId);
            Assert.Equal("25", item.Amount);
        }

        [Fact]
        public void VideoBettingRecord_ReturnsRecordsInTimeFrame()
        {
            var time = new DateTime(2002, 3, 4, 10, 0, 0);
            // The stored orderTime text is twelve hours before time, yet OrderTime must read back
            // as time. The value read back is therefore twelve hours later than the stored text.
            // The second record, two days later, falls outside the window.
            fixture.Server.AddBetRecord("Bg", "p1", time, new { orderId = "in-frame", orderTime = "2002-03-03 22:00:00", bAmount = 10m });
            fixture.Server.AddBetRecord("Bg", "p1", time.AddDays(2), new { orderId = "after-frame", orderTime = "2002-03-05 22:00:00" });
            var item = Assert.Single(platform.VideoBettingRecord(time.AddHours(-1), time.AddHours(1)).Value.Items);
            Assert.Equal("in-frame", item.OrderId);
            Assert.Equal(time, item.OrderTime);
        }

        [Fact]
        public void FishBettingRecord_ReturnsRecordsOfTheGameType()
        {
            var time = new DateTime(2002, 4, 5, 10, 0, 0);
            fixture.Server.AddBetRecord("Bg", "p1", time, new { betId = "fish", gameType = "105", betAmount = 3m });
            fixture.Server.AddBetRecord("Bg", "p1", time, new { betId = "other-fish", gameType = "1" });
            // Filtering by game type 105 keeps only the record whose gameType is "105".
            var item = Assert.Single(platform.FishBettingRecord(time.AddHours(-1), time.AddHours(1), 105).Value.Items);
            Assert.Equal("fish", item.BetId);
            Assert.Equal(3m, item.BetAmount);
        }

        [Fact]
        public void ChessBettingRecord_ReturnsChessRecords()
        {
            var time = new DateTime(2002, 5, 6, 10, 0, 0);
            fixture.Server.AddBetRecord("Bg", "p1", time, new { betId = "chess", gameType = "443", payout = 7m });
            fixture.Server.AddBetRecord("Bg", "p1", time, new { orderId = "video" });
            // Only the chess record with a betId comes back; the record with just an orderId is
            // left out.
            var item = Assert.Single(platform.ChessBettingRecord(time.AddHours(-1), time.AddHours(1)).Value.Items);
            Assert.Equal("chess", item.BetId);
            Assert.Equal(7m, item.Payout);
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            // Registering the same name twice returns Code.Fail, but an empty name throws instead.
            Assert.Equal(Code.Fail, platform.Register(name).Code);
            Assert.Throws<Exception>(() => platform.Register(""));
            // A non-numeric amount fails, and so does withdrawing 10 from a zero balance.
            Assert.Equal(Code.Fail, platform.Transfer(name, "ten", StandInFixture.NewName("t")).Code);
            Assert.Equal(Code.Fail, platform.Transfer(name, "-10", StandInFixture.NewName("t")).Code);
            Assert.Equal(Code.Fail, platform.GetBalance(StandInFixture.NewName("unknown")).Code);
            // Login for an unknown player reports FailServer, not Fail. An unknown business id
            // gives an empty item list rather than a failure.
            Assert.Equal(Code.FailServer, platform.Login(StandInFixture.NewName("unknown")).Code);
            Assert.Empty(platform.TransferRecord(name, StandInFixture.NewName("unknown")).Value.Items);
            // With only a URL and no credentials, the factory throws.
            Assert.Throws<Exception>(() => Factory.Bg(new BgSetting { Enable = true, ApiUrl = fixture.Server.Url("Bg") }));
        }
    }
}
