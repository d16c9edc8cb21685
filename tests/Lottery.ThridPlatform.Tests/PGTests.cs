/*
 * Tests the PG client, whose API URL adds an /external path on the fixture's server while the data
 * URL uses the bare route. CreatePlayer takes a nickname and the player name. Deposits,
 * withdrawals and transfer queries then key on that name and an order number. Amounts come back as
 * decimals, so balances such as 30.5 and 12.34 are compared exactly. Failures return Code.Fail or
 * an InnerMessage, and only the factory throws, on empty settings.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PG;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class PGTests
    {
        private readonly StandInFixture fixture;
        private readonly IPGPlatform platform;

        public PGTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.PG(new PGSetting
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("PG") + "/external",
                DataUrl = fixture.Server.Url("PG"),
                MerToken = Credentials.PGMerToken,
                SecretKey = Credentials.PGSecretKey,
                Language = "zh",
                Currency = Credentials.PGCurrency
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("pg");
            Assert.Equal(Code.Success, platform.CreatePlayer("nick", name).Code);
            return name;
        }

        [Fact]
        public void CreatePlayer_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("pg");
            Assert.Equal(Code.Success, platform.CreatePlayer("nick", name).Code);
            Assert.Equal(0m, platform.GetPlayerBalance(name).Value);
        }

        [Fact]
        public void LaunchGame_ReturnsLauncherHtml()
        {
            var session = StandInFixture.NewName("s");
            // LaunchGame returns launcher HTML rather than a URL, so the test only checks that the
            // lobby link with session, language and IP appears somewhere in it.
            var html = platform.LaunchGame(session, "1.2.3.4").Value;
            Assert.Contains($"{fixture.Server.Url("PG")}/web-lobby/?ops={session}&l=zh&ip=1.2.3.4", html);
        }

        [Fact]
        public void Deposit_AddsToBalance()
        {
            var name = NewPlayer();
            var orderNo = StandInFixture.NewName("t");
            var output = platform.Deposit(name, 30.5m, orderNo).Value;
            // The out record code is the order number prefixed with pg-.
            Assert.Equal("pg-" + orderNo, output.OutRecordCode);
            Assert.Equal(30.5m, output.AfterBalance);
        }

        [Fact]
        public void Withdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.Deposit(name, 80, StandInFixture.NewName("t"));
            // 80 in, then 30 out, leaves an AfterBalance of 50.
            Assert.Equal(50m, platform.Withdraw(name, 30, StandInFixture.NewName("t")).Value.AfterBalance);
        }

        [Fact]
        public void QueryTransfer_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderNo = StandInFixture.NewName("t");
            platform.Deposit(name, 25, orderNo);
            var output = platform.QueryTransfer(name, orderNo).Value;
            Assert.Equal(name, output.PlayerName);
            Assert.Equal(25m, output.Amount);
        }

        [Fact]
        public void GetPlayerBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.Deposit(name, 12.34m, StandInFixture.NewName("t"));
            Assert.Equal(12.34m, platform.GetPlayerBalance(name).Value);
        }

        [Fact]
        public void GetBetRecords_ReturnsRecordsInTimeRange()
        {
            var time = new DateTime(2003, 3, 4, 10, 0, 0);
            // handsStatus 2 comes back as the HandsStatusName text asserted below; the record two
            // days later lies outside the window.
            fixture.Server.AddBetRecord("PG", "p1", time, new { betId = 11L, betAmount = 5m, handsStatus = 2 });
            fixture.Server.AddBetRecord("PG", "p1", time.AddDays(2), new { betId = 12L });
            var record = Assert.Single(platform.GetBetRecords(time.AddHours(-1), time.AddHours(1)).Value);
            Assert.Equal(11L, record.BetId);
            Assert.Equal(5m, record.BetAmount);
            Assert.Equal("最后一手投注", record.HandsStatusName);
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            // Each of these gives Code.Fail: a second CreatePlayer for the same name, a withdrawal
            // from an empty account and an unknown player's balance.
            Assert.Equal(Code.Fail, platform.CreatePlayer("nick", name).Code);
            Assert.Equal(Code.Fail, platform.Withdraw(name, 10, StandInFixture.NewName("t")).Code);
            Assert.Equal(Code.Fail, platform.GetPlayerBalance(StandInFixture.NewName("unknown")).Code);
            var unknown = platform.QueryTransfer(name, StandInFixture.NewName("unknown"));
            // An unknown order keeps the provider's text in InnerMessage.
            Assert.Equal("订单号不存在", unknown.InnerMessage);
            Assert.Throws<Exception>(() => Factory.PG(new PGSetting()));
        }
    }
}
