using GameServer;
using Lottery.ThridPlatform.Platforms.ShaBa;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class ShaBaTests
    {
        /// <summary>
        /// NewPlayer registers with this value, and every later call in this class passes the same
        /// one.
        /// </summary>
        private const string Password = "pw123";
        private readonly StandInFixture fixture;
        private readonly IShaBaPlatform platform;

        public ShaBaTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.ShaBa(new ShaBaSetting
            {
                Enable = true,
                AppId = Credentials.ShaBaAppId,
                AppKey = Credentials.ShaBaAppKey,
                Ver = Credentials.ShaBaVer,
                UserPreFix = "sb",
                ApiUrl = fixture.Server.Url("ShaBa")
            });
        }

        /// <summary>
        /// Unlike the helpers in the other classes, this one does not assert the registration
        /// result, because Regist_CreatesAccountWithZeroBalance covers it.
        /// </summary>
        private string NewPlayer()
        {
            var name = StandInFixture.NewName("sb");
            platform.Regist(name, Password);
            return name;
        }

        [Fact]
        public void Regist_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("sb");
            var data = platform.Regist(name, Password).Value.Data;
            Assert.Equal(name, data.Username);
            // Platform is expected as "AIO", a value that none of this class's settings supply.
            Assert.Equal("AIO", data.Platform);
            Assert.Equal(0m, platform.GetBalance(name, Password).Value);
        }

        [Fact]
        public void GetGameUrl_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            // Device 1 appears as device=1 in the URL. Device 2 is refused in
            // Refusals_AndFailureReplies_Throw.
            Assert.Equal($"{fixture.Server.Url("ShaBa")}/play?user={name}&device=1", platform.GetGameUrl(name, Password, 1).Value);
        }

        [Fact]
        public void Recharge_AddsToBalance()
        {
            var name = NewPlayer();
            var order = StandInFixture.NewName("o");
            var data = platform.Recharge(name, Password, 50, order).Value.Data;
            // The Recharge reply reports type "put", gives the amount as a string, and echoes the
            // order id back as TradeId.
            Assert.Equal(("put", 50m, order), (data.Type, decimal.Parse(data.Amount), data.TradeId));
        }

        [Fact]
        public void Withdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.Recharge(name, Password, 80, StandInFixture.NewName("o"));
            var data = platform.Withdraw(name, Password, 30, StandInFixture.NewName("o")).Value.Data;
            // A withdrawal is reported as type "get", and 80 recharged minus 30 withdrawn leaves
            // 50.
            Assert.Equal(("get", 30m), (data.Type, decimal.Parse(data.Amount)));
            Assert.Equal(50m, platform.GetBalance(name, Password).Value);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.Recharge(name, Password, 12.5m, StandInFixture.NewName("o"));
            Assert.Equal(12.5m, platform.GetBalance(name, Password).Value);
        }

        [Fact]
        public void GetRecords_ReturnsRecordsInRange()
        {
            var time = new DateTime(2004, 3, 4, 10, 0, 0);
            fixture.Server.AddBetRecord("ShaBa", "p1", time, new { transid = "in-range", bettimeprc = time, stake = 10m });
            fixture.Server.AddBetRecord("ShaBa", "p1", time.AddDays(2), new { transid = "late", bettimeprc = time.AddDays(2), stake = 20m });
            // The seeded time is converted to Unix seconds and a 60-second window on either side
            // is queried. That keeps out the record two days later and gives one record on page 1
            // of 1.
            var start = new DateTimeOffset(time).ToUnixTimeSeconds();
            var data = platform.GetRecords(start - 60, start + 60).Value.Data;
            Assert.Equal((1, 1, 1), (data.Total, data.PageAmount, data.Page));
            var bet = Assert.Single(data.List);
            // BetTimePRC must come back equal to the seeded DateTime.
            Assert.Equal(("in-range", time, 10m), (bet.TransId, bet.BetTimePRC, bet.Stake));
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer();
            Assert.Throws<Exception>(() => Factory.ShaBa(new ShaBaSetting { Enable = true }));
            Assert.Throws<Exception>(() => platform.Regist("", Password));
            Assert.Throws<Exception>(() => platform.GetGameUrl(name, Password, 2));
            Assert.Throws<Exception>(() => platform.Recharge(name, Password, 10, ""));
            // The last three refusals are told apart by their exact messages: a repeated name, a
            // withdrawal of 10 from a zero balance, and a balance read for a name never
            // registered.
            Assert.Equal("user already exists", Assert.Throws<Exception>(() => platform.Regist(name, Password)).Message);
            Assert.Equal("insufficient balance", Assert.Throws<Exception>(() => platform.Withdraw(name, Password, 10, StandInFixture.NewName("o"))).Message);
            Assert.Equal("user not found", Assert.Throws<Exception>(() => platform.GetBalance(StandInFixture.NewName("sb"), Password)).Message);
        }
    }
}
