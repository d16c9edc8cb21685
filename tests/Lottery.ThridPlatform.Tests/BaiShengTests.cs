/*
 * Exercises the BaiSheng platform client against the fixture's "BaiSheng" route and checks the
 * values the client parses from each reply. Both the API URL and the bet URL point at that same
 * route, so every call lands on one server. NewPlayer calls Login first, which creates the
 * account, and only then funds it with TransferIn; the tests rely on that order. Failures reach
 * the caller as thrown exceptions that carry the server's message text.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.BaiSheng;

namespace Lottery.ThridPlatform.Tests
{
    /// <summary>
    /// xUnit never runs test classes that share a named collection in parallel with each other.
    /// </summary>
    [Collection("stand-in")]
    public class BaiShengTests
    {
        private readonly StandInFixture fixture;
        private readonly IBaiShengPlatform platform;

        public BaiShengTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            // xUnit creates a new instance of the class for every test, so each test builds its
            // own client from these settings.
            platform = Factory.BaiSheng(new BaiShengSetting
            {
                Enable = true,
                Agent = Credentials.BaiShengAgent,
                ApiUrl = fixture.Server.Url("BaiSheng"),
                BetUrl = fixture.Server.Url("BaiSheng"),
                AesKey = Credentials.BaiShengAesKey,
                Md5Key = Credentials.BaiShengMd5Key,
                Sub_channel_id = "0",
                Server_type = "0"
            });
        }

        /// <summary>
        /// Millisecond Unix time, passed as the request timestamp on every call.
        /// </summary>
        private static long Now => DateTimeOffset.Now.ToUnixTimeMilliseconds();

        /// <summary>
        /// Logs in a unique name and funds it under a fresh order id only when deposit is positive.
        /// With the default of 0 the balance reads "0".
        /// </summary>
        private string NewPlayer(decimal deposit = 0)
        {
            var name = StandInFixture.NewName("bs");
            platform.Login(name, "nick", Now);
            if (deposit > 0)
            {
                platform.TransferIn(name, Now, StandInFixture.NewName("o"), deposit);
            }
            return name;
        }

        [Fact]
        public void Login_CreatesPlayerAndReturnsLaunchUrl()
        {
            var name = StandInFixture.NewName("bs");
            // The launch URL echoes both the account and the language argument. The balance of "0"
            // shows that Login on its own created the player.
            Assert.Equal($"{fixture.Server.Url("BaiSheng")}/game?account={name}&lang=en", platform.Login(name, "nick", Now, "en").Value);
            Assert.Equal("0", platform.GetBalace(name, Now).Value.TotalMoney);
        }

        [Fact]
        public void TransferIn_AddsToBalance()
        {
            // Balances come back as strings: depositing 30 into an empty account gives "30".
            Assert.Equal("30", platform.TransferIn(NewPlayer(), Now, StandInFixture.NewName("o"), 30).Value.TotalMoney);
        }

        [Fact]
        public void TransferOut_TakesFromBalance()
        {
            // After funding with 80, withdrawing 30 leaves FreeMoney at "50", and SubMoney reports
            // the 30 that was taken.
            var result = platform.TransferOut(NewPlayer(80), Now, StandInFixture.NewName("o"), 30).Value;
            Assert.Equal(("50", "30"), (result.FreeMoney, result.SubMoney));
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderId = StandInFixture.NewName("o");
            platform.TransferIn(name, Now, orderId, 25);
            var status = platform.GetTransferStatus(name, Now, orderId).Value;
            // Status 1 marks the found transfer. ThirdId is the agent, the order id and the player
            // name joined with no separator.
            Assert.Equal((1, "25", Credentials.BaiShengAgent + orderId + name), (status.Status, status.Money, status.ThirdId));
        }

        [Fact]
        public void GetBalace_ReadsDepositedAmount()
        {
            Assert.Equal("45", platform.GetBalace(NewPlayer(45), Now).Value.FreeMoney);
        }

        [Fact]
        public void GetBetRecords_ReturnsRecordsInRange()
        {
            var time = new DateTimeOffset(2005, 7, 8, 10, 0, 0, TimeSpan.Zero);
            // The two records are seeded a day apart, and only the first falls in the two-hour
            // window around time. Seeding uses local time, while the query bounds are Unix
            // milliseconds of the same instants.
            fixture.Server.AddBetRecord("BaiSheng", "bs-bettor", time.LocalDateTime, new { id = "bs-in", user_id = "bs-bettor", all_bet = "6", game_type = 2 });
            fixture.Server.AddBetRecord("BaiSheng", "bs-bettor", time.LocalDateTime.AddDays(1), new { id = "bs-out" });
            var bet = Assert.Single(platform.GetBetRecords(Now, time.AddHours(-1).ToUnixTimeMilliseconds(), time.AddHours(1).ToUnixTimeMilliseconds()).Value.Records);
            // The in-range record's fields map onto Id, User_id, All_bet and Game_type.
            Assert.Equal(("bs-in", "bs-bettor", "6", 2), (bet.Id, bet.User_id, bet.All_bet, bet.Game_type));
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer(10);
            // An empty language or currency throws a required-parameter message. Withdrawing 11
            // from a balance of 10, an unknown order id and an unknown player each throw with the
            // server's text.
            Assert.Equal("【语言】 必须传参", Assert.Throws<Exception>(() => platform.Login(name, "nick", Now, "")).Message);
            Assert.Equal("【货币种类】 必须传参", Assert.Throws<Exception>(() => platform.TransferIn(name, Now, StandInFixture.NewName("o"), 1, "")).Message);
            Assert.Equal("余额不足", Assert.Throws<Exception>(() => platform.TransferOut(name, Now, StandInFixture.NewName("o"), 11)).Message);
            Assert.Equal("订单号不存在", Assert.Throws<Exception>(() => platform.GetTransferStatus(name, Now, StandInFixture.NewName("unknown"))).Message);
            Assert.Equal("玩家不存在", Assert.Throws<Exception>(() => platform.GetBalace(StandInFixture.NewName("unknown"), Now)).Message);
            // The factory throws when the setting has only Enable set.
            Assert.Throws<Exception>(() => Factory.BaiSheng(new BaiShengSetting { Enable = true }));
        }
    }
}
