/*
 * Drives the PP client against the fixture's server, with API and data URLs on the PP route and
 * settings fixing language, currency, country and an RNG data type. CreatePlayer takes two names,
 * after which Deposit, Withdraw, QueryTransfer and GetPlayerBalance key on the second one. Bet
 * rounds and the casino game list are both read from records seeded on the server. The games are
 * seeded under a PP/games route with an empty player key. Failures return Code.Fail or a formatted
 * InnerMessage, and only the factory throws.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.PP;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class PPTests
    {
        private readonly StandInFixture fixture;
        private readonly IPPPlatform platform;

        public PPTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.PP(new PPSetting
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("PP"),
                DataUrl = fixture.Server.Url("PP"),
                SecureLogin = Credentials.PPSecureLogin,
                SecretKey = Credentials.PPSecretKey,
                Language = "en",
                Currency = "CNY",
                Country = "CN",
                DataType = "RNG"
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("pp");
            // Both arguments are the generated name; the balance and transfer calls later key on
            // the second.
            Assert.Equal(Code.Success, platform.CreatePlayer(name, name).Code);
            return name;
        }

        [Fact]
        public void CreatePlayer_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("pp");
            Assert.Equal(Code.Success, platform.CreatePlayer("local", name).Code);
            Assert.Equal(0m, platform.GetPlayerBalance(name).Value);
        }

        [Fact]
        public void StartGame_ReturnsThePlayersGameUrl()
        {
            var name = NewPlayer();
            // A null language falls back to the settings language en in the URL, and the lobby URL
            // does not appear in it.
            var url = platform.StartGame(name, "vs20", null, "https://lobby.example").Value;
            Assert.Equal($"{fixture.Server.Url("PP")}/play?player={name}&gameId=vs20&language=en", url);
        }

        [Fact]
        public void Deposit_AddsToBalance()
        {
            var name = NewPlayer();
            // Depositing 50 into a new account gives an AfterBalance of 50.
            Assert.Equal(50m, platform.Deposit(name, 50, StandInFixture.NewName("o")).Value.AfterBalance);
        }

        [Fact]
        public void Withdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.Deposit(name, 80, StandInFixture.NewName("o"));
            // 80 in, then 30 out, leaves an AfterBalance of 50.
            Assert.Equal(50m, platform.Withdraw(name, 30, StandInFixture.NewName("o")).Value.AfterBalance);
        }

        [Fact]
        public void QueryTransfer_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderNo = StandInFixture.NewName("o");
            var deposit = platform.Deposit(name, 25, orderNo).Value;
            var status = platform.QueryTransfer(name, orderNo).Value;
            // The query must return the record code the deposit gave, the status Success, and 25
            // for both the amount and the balance after.
            Assert.Equal((deposit.OutRecordCode, "Success", 25m, 25m), (status.PPRecordCode, status.Status, status.Amount, status.AfterBalance));
        }

        [Fact]
        public void GetPlayerBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.Deposit(name, 40, StandInFixture.NewName("o"));
            Assert.Equal(40m, platform.GetPlayerBalance(name).Value);
        }

        [Fact]
        public void GetBetRecords_ReadsTheRoundsFromTheStart()
        {
            var time = new DateTime(2004, 5, 6, 10, 0, 0);
            // This round lies two hours before time, outside the one-hour window, and must not be
            // returned.
            fixture.Server.AddBetRecord("PP", "ppr1", time.AddHours(-2), new { playerID = 1, extPlayerID = "ppr1", gameID = "vs20", playSessionID = "early", parentSessionID = "", startDate = "", endDate = "", status = "C", type = "R", bet = 1m, win = 0m, currency = "CNY", jackpot = 0 });
            fixture.Server.AddBetRecord("PP", "ppr1", time, new { playerID = 1, extPlayerID = "ppr1", gameID = "vs20", playSessionID = "round1", parentSessionID = "", startDate = "2004-05-06 10:00:00", endDate = "2004-05-06 10:00:05", status = "C", type = "R", bet = 1.5m, win = 3m, currency = "CNY", jackpot = 0 });
            var rounds = platform.GetBetRecords(time.AddHours(-1), time.AddHours(1)).Value;
            var round = Assert.Single(rounds);
            // EndDate stays the string stored in the record, not a parsed date.
            Assert.Equal(("round1", "ppr1", "2004-05-06 10:00:05", 1.5m, 3m), (round.PlaySessionID, round.ExtPlayerID, round.EndDate, round.Bet, round.Win));
        }

        [Fact]
        public void GetCasinoGames_ListsTheGames()
        {
            var gameId = StandInFixture.NewName("vs");
            // The list may hold more entries, so the test matches on its own generated game id and
            // name.
            fixture.Server.AddBetRecord("PP/games", "", DateTime.Now, new { gameID = gameId, gameName = "Sweet Bonanza", gameTypeID = "vs", typeDescription = "Video Slots", platform = "WEB" });
            Assert.Contains(platform.GetCasinoGames().Value, g => g.GameID == gameId && g.GameName == "Sweet Bonanza");
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            var orderNo = StandInFixture.NewName("o");
            platform.Deposit(name, 10, orderNo);
            // Withdrawing 20 from 10 fails, and InnerMessage combines the provider's error number
            // and text in exactly this format.
            Assert.Equal("错误码=1，错误信息=Insufficient balance", platform.Withdraw(name, 20, StandInFixture.NewName("o")).InnerMessage);
            // Reusing an order number for a second deposit fails, as do calls for a player never
            // created.
            Assert.Equal(Code.Fail, platform.Deposit(name, 10, orderNo).Code);
            Assert.Equal(Code.Fail, platform.Deposit(StandInFixture.NewName("pp"), 10, StandInFixture.NewName("o")).Code);
            Assert.Equal(Code.Fail, platform.QueryTransfer(name, StandInFixture.NewName("o")).Code);
            Assert.Equal(Code.Fail, platform.GetPlayerBalance(StandInFixture.NewName("pp")).Code);
            Assert.Equal(Code.Fail, platform.StartGame(StandInFixture.NewName("pp"), "vs20", "en", null).Code);
            // Empty settings make the factory throw.
            Assert.Throws<Exception>(() => Factory.PP(new PPSetting()));
        }
    }
}
