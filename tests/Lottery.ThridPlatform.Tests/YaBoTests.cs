using GameServer;
using Lottery.ThridPlatform.Platforms.YaBo;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class YaBoTests
    {
        private readonly StandInFixture fixture;
        private readonly IYaBoPlatform platform;

        public YaBoTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.YaBo(new YaBoSetting
            {
                Enable = true,
                Agent = Credentials.YaBoAgent,
                SecretKey = Credentials.YaBoSecretKey,
                Iv = Credentials.YaBoIv,
                ApiUrl = fixture.Server.Url("YaBo"),
                BetUrl = fixture.Server.Url("YaBo")
            });
        }

        /// <summary>A player made by its first launch, with the given deposit.</summary>
        private string NewPlayer(int deposit = 0)
        {
            var name = StandInFixture.NewName("yb");
            platform.Login(name, "pw", "1.2.3.4");
            if (deposit > 0)
            {
                platform.TransferIn(name, "pw", deposit, StandInFixture.NewName("o"), "1.2.3.4");
            }
            return name;
        }

        [Fact]
        public void Login_ReturnsLaunchUrlAndCreatesThePlayer()
        {
            var name = StandInFixture.NewName("yb");
            // The fourth argument "1" should come back as the device in the launch URL.
            Assert.Equal($"{fixture.Server.Url("YaBo")}/play?user={name}&device=1", platform.Login(name, "pw", "1.2.3.4", "1").Value.Data);
            // A balance of 0 right after Login shows that launching the game is what creates the
            // player.
            Assert.Equal(0, platform.GetBalace(name, "pw", "1.2.3.4").Value.Data.Balance);
        }

        [Fact]
        public void TransferIn_AddsToBalance()
        {
            var name = NewPlayer(20);
            var data = platform.TransferIn(name, "pw", 30, StandInFixture.NewName("o"), "1.2.3.4").Value.Data;
            Assert.Equal(30, data.TransferIn);
            // The player starts with 20, so the 30 transferred in gives 50.
            Assert.Equal(50, data.Balance);
        }

        [Fact]
        public void TransferOut_TakesFromBalance()
        {
            var name = NewPlayer(80);
            var data = platform.TransferOut(name, "pw", 30, StandInFixture.NewName("o"), "1.2.3.4").Value.Data;
            Assert.Equal(30, data.TransferOut);
            // 80 minus the 30 transferred out leaves 50.
            Assert.Equal(50, data.Balance);
        }

        [Fact]
        public void GetOrderStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderId = StandInFixture.NewName("o");
            platform.TransferIn(name, "pw", 25, orderId, "1.2.3.4");
            var status = platform.GetOrderStatus(name, orderId).Value.Data;
            Assert.Equal(25, status.Money);
            // The test expects the order id reported back to be the player name and the order
            // number joined by a colon.
            Assert.Equal(name + ":" + orderId, status.OrderId);
        }

        [Fact]
        public void GetBalace_ReadsDepositedAmount()
        {
            var name = NewPlayer(50);
            Assert.Equal(50, platform.GetBalace(name, "pw", "1.2.3.4").Value.Data.Balance);
        }

        [Fact]
        public void Balances_KeepTheCents()
        {
            var name = NewPlayer(50);
            // Crediting 12.5 directly in the server state gives the balance cents, so 50 + 12.5 =
            // 62.5, then 62.5 − 30 = 32.5 and 32.5 + 10 = 42.5, all of which the client must
            // return unrounded.
            fixture.Server.State.Transfer("YaBo", name, StandInFixture.NewName("win"), 12.5m, true, out _);
            Assert.Equal(62.5m, platform.GetBalace(name, "pw", "1.2.3.4").Value.Data.Balance);
            Assert.Equal(32.5m, platform.TransferOut(name, "pw", 30, StandInFixture.NewName("o"), "1.2.3.4").Value.Data.Balance);
            Assert.Equal(42.5m, platform.TransferIn(name, "pw", 10, StandInFixture.NewName("o"), "1.2.3.4").Value.Data.Balance);
        }

        [Fact]
        public void GetGameOrders_ReturnsRecordsInRange()
        {
            var time = new DateTime(2004, 6, 7, 10, 0, 0);
            fixture.Server.AddBetRecord("YaBo", "ybp", time, new { bi = "in-range", mi = "ybp", bc = "10" });
            fixture.Server.AddBetRecord("YaBo", "ybp", time.AddDays(1), new { bi = "after-range", mi = "ybp", bc = "20" });
            var ms = new DateTimeOffset(time).ToUnixTimeMilliseconds();
            var data = platform.GetGameOrders(ms - 3600000, ms + 3600000).Value.Data;
            Assert.Equal(1, data.Total);
            Assert.Equal("in-range", data.List.Single().Bi);
            Assert.Equal("10", data.List[0].Bc);
        }

        [Fact]
        public void GetGameList_ListsTheGamesOfTheRecords()
        {
            // A fresh game id lets Single pick out this record's game from all the records the
            // shared fixture has collected.
            var gameId = StandInFixture.NewName("g");
            fixture.Server.AddBetRecord("YaBo", "ybp", new DateTime(2004, 1, 1), new { bi = "with-game", gi = gameId, gn = "Football " + gameId });
            var game = platform.GetGameList().Value.Data.Single(g => g.GameId == gameId);
            Assert.Equal("Football " + gameId, game.GameName);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer(10);
            Assert.Throws<Exception>(() => platform.Login("", "pw", "1.2.3.4"));
            Assert.Throws<Exception>(() => platform.TransferIn(name, "pw", 10, "", "1.2.3.4"));
            Assert.Throws<Exception>(() => platform.GetOrderStatus(name, ""));
            Assert.Equal("余额不足", Assert.Throws<Exception>(() => platform.TransferOut(name, "pw", 11, StandInFixture.NewName("o"), "1.2.3.4")).Message);
            Assert.Equal("会员不存在", Assert.Throws<Exception>(() => platform.GetBalace(StandInFixture.NewName("nobody"), "pw", "1.2.3.4")).Message);
            Assert.Equal("订单不存在", Assert.Throws<Exception>(() => platform.GetOrderStatus(name, StandInFixture.NewName("o"))).Message);
            // A setting with only Enable, lacking agent, key and URLs, makes the factory throw.
            Assert.Throws<Exception>(() => Factory.YaBo(new YaBoSetting { Enable = true }));
        }
    }
}
