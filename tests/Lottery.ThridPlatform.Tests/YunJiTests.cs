/*
 * Tests the YunJi client against the fixture's "YunJi" address. NewPlayer registers an account and
 * asserts StatusCode "1", and the balance, transfer and order checks run on that account. Amounts
 * come back as strings, and the recharge reply carries raw JSON text in Datas. Bet records seeded
 * under "YunJi" feed both the record query and the game list, and refusals throw.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YunJi;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class YunJiTests
    {
        private readonly StandInFixture fixture;
        private readonly IYunJiPlatform platform;

        public YunJiTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.YunJi(new YunJiSetting
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("YunJi"),
                AppKey = Credentials.YunJiAppKey,
                SercertKey = Credentials.YunJiSercertKey,
                AesKey = Credentials.YunJiAesKey,
                SiteNumber = Credentials.YunJiSiteNumber
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("yj");
            // Success here is StatusCode "1"; the second argument is a display name built from the
            // player name.
            Assert.Equal("1", platform.RegistAccount(name, "Real " + name).Value.StatusCode);
            return name;
        }

        [Fact]
        public void RegistAccount_CreatesAccountWithZeroBalance()
        {
            Assert.Equal("0", platform.GetBalance(NewPlayer()).Value.Money);
        }

        [Fact]
        public void GetGameUrl_ReturnsHallUrlForPlayer()
        {
            var name = NewPlayer();
            // The hall URL carries the account and the configured site number.
            Assert.Equal($"{fixture.Server.Url("YunJi")}/hall?account={name}&site={Credentials.YunJiSiteNumber}", platform.GetGameUrl(name).Value);
        }

        [Fact]
        public void Recharge_AddsToBalance()
        {
            var name = NewPlayer();
            var result = platform.Recharge(name, 50, StandInFixture.NewName("f"));
            Assert.Equal(Code.Success, result.Code);
            // Datas is checked as text, so the key, the quotes and the "50" string must match
            // exactly.
            Assert.Contains("\"balanceAfterTheChange\":\"50\"", result.Value.Datas);
        }

        [Fact]
        public void Withdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.Recharge(name, 80, StandInFixture.NewName("f"));
            Assert.Equal("1", platform.Withdraw(name, 30, StandInFixture.NewName("f")).Value.StatusCode);
            // 80 recharged and 30 withdrawn leaves 50, reported as a string.
            Assert.Equal("50", platform.GetBalance(name).Value.Money);
        }

        [Fact]
        public void GetOrder_FindsTheTransfer()
        {
            var name = NewPlayer();
            var flow = StandInFixture.NewName("f");
            platform.Recharge(name, 25, flow);
            // The order is looked up by its flow id alone, with no player name.
            var order = platform.GetOrder(flow).Value;
            Assert.Equal(flow, order.Id);
            Assert.Equal("25", order.BalanceAfterTheChange);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.Recharge(name, 12.5m, StandInFixture.NewName("f"));
            var balance = platform.GetBalance(name).Value;
            // 12.5 comes back as "12.5" with no trailing zeros, in CNY.
            Assert.Equal("12.5", balance.Money);
            Assert.Equal("CNY", balance.CurrencyType);
        }

        [Fact]
        public void GetGameRecords_ReturnsThePageOfRecordsInRange()
        {
            var time = new DateTime(2003, 3, 4, 10, 0, 0);
            foreach (var id in new[] { "r1", "r2", "r3" })
            {
                fixture.Server.AddBetRecord("YunJi", "p1", time, new { id, money = 10m, createDateTime = time });
            }
            fixture.Server.AddBetRecord("YunJi", "p1", time.AddDays(2), new { id = "late" });
            // Times are Unix seconds; start ± 60 covers the three 10:00 records and not the one
            // two days later.
            var start = new DateTimeOffset(time).ToUnixTimeSeconds();
            var records = platform.GetGameRecords(start - 60, start + 60, 2, 2).Value;
            // Records holds the record count, 3, and Total the page count: at two records a page
            // there are 2 pages, and page 2 holds only r3.
            Assert.Equal(3, records.Records);
            Assert.Equal(2, records.Total);
            Assert.Equal("r3", Assert.Single(records.Rows).Id);
        }

        [Fact]
        public void GetGameList_ListsTheGamesOfTheRecords()
        {
            var code = StandInFixture.NewName("g");
            // The record is stamped with the current time, and the game list still includes its
            // game.
            fixture.Server.AddBetRecord("YunJi", "p2", DateTime.Now, new { id = "r", gameName = "Game " + code, gameCode = code });
            Assert.Contains(platform.GetGameList().Value, g => g.GameCode == code && g.GameName == "Game " + code);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer();
            Assert.Throws<Exception>(() => Factory.YunJi(new YunJiSetting { Enable = true }));
            Assert.Throws<Exception>(() => platform.RegistAccount("", "x"));
            Assert.Throws<Exception>(() => platform.Recharge(name, 10, ""));
            // A third argument of 0 is refused.
            Assert.Throws<Exception>(() => platform.GetGameRecords(0, 1, 0));
            Assert.Equal("accountName already exists", Assert.Throws<Exception>(() => platform.RegistAccount(name, "x")).Message);
            // The new account holds nothing, so withdrawing 10 fails with this message.
            Assert.Equal("insufficient balance", Assert.Throws<Exception>(() => platform.Withdraw(name, 10, StandInFixture.NewName("f"))).Message);
            Assert.Equal("order not found", Assert.Throws<Exception>(() => platform.GetOrder(StandInFixture.NewName("f"))).Message);
            Assert.Equal("account not found", Assert.Throws<Exception>(() => platform.GetBalance(StandInFixture.NewName("yj"))).Message);
        }
    }
}
