using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Sg;

namespace Lottery.ThridPlatform.Tests
{
    /// <summary>
    /// The collection attribute makes xUnit hand this class the single StandInFixture shared by
    /// every class in that collection, instead of starting a server per class.
    /// </summary>
    [Collection("stand-in")]
    public class SgTests
    {
        private readonly StandInFixture fixture;
        private readonly ISgPlatform platform;

        public SgTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Sg(new SgSetting
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("Sg"),
                GameUrl = "http://game.sg",
                ApiKey = Credentials.SgApiKey,
                AgentId = Credentials.SgAgentId,
                Root = Credentials.SgRoot
            });
        }

        /// <summary>
        /// Creates a player and asserts that the wrapper's Code is Success, so a test needing an
        /// existing account fails here rather than at a later, less clear assertion.
        /// </summary>
        private string NewPlayer()
        {
            var name = StandInFixture.NewName("sg");
            Assert.Equal(Code.Success, platform.CreatePlayer(name).Code);
            return name;
        }

        [Fact]
        public void CreatePlayer_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("sg");
            // This checks the reply's own Code field as the string "True", not the wrapper's Code
            // enum that NewPlayer checks.
            Assert.Equal("True", platform.CreatePlayer(name).Value.Code);
            Assert.Equal(0m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void LoginGame_ReturnsLaunchUrlWithSession()
        {
            var name = NewPlayer();
            // The expected URL is the configured GameUrl plus a session value built from the
            // player name. The other three arguments do not appear in the expected string.
            Assert.Equal($"http://game.sg/mobile/home?_OLID_=session-{name}", platform.LoginGame(name, "h5", "1.2.3.4", 0).Value.Data);
        }

        [Fact]
        public void PlayerDeposit_AddsToBalance()
        {
            var name = NewPlayer();
            Assert.Equal(Code.Success, platform.PlayerDeposit(name, 30.5m, StandInFixture.NewName("t")).Code);
            Assert.Equal(30.5m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void PlayerWithdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            // Depositing 80 and then withdrawing 30 must leave 50. The deposit result is not
            // asserted here because PlayerDeposit_AddsToBalance covers it.
            platform.PlayerDeposit(name, 80, StandInFixture.NewName("t"));
            Assert.Equal(Code.Success, platform.PlayerWithdraw(name, 30, StandInFixture.NewName("t")).Code);
            Assert.Equal(50m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void GetPlayerTransfer_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderNo = StandInFixture.NewName("t");
            platform.PlayerDeposit(name, 25, orderNo);
            var data = platform.GetPlayerTransfer(name, orderNo).Value.Data;
            Assert.Equal(orderNo, data.id);
            Assert.Equal(1, data.status);
        }

        [Fact]
        public void GetPlayerBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.PlayerDeposit(name, 12.34m, StandInFixture.NewName("t"));
            Assert.Equal(12.34m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void GetBetRecords_ReturnsRecordsSettledSince()
        {
            // The record at time-2h falls before the query start of time-1h, and the record at
            // time falls after it. So exactly one record, "since", must come back, on a single
            // page.
            var time = new DateTime(2097, 1, 2, 10, 0, 0);
            fixture.Server.AddBetRecord("Sg", "p1", time.AddHours(-2), new { bid = "before", result = 1 });
            fixture.Server.AddBetRecord("Sg", "p1", time, new { bid = "since", amount = 10.0, result = 2 });
            var data = platform.GetBetRecords(time.AddHours(-1), 1).Value.Data;
            var record = Assert.Single(data.List);
            Assert.Equal("since", record.bid);
            Assert.Equal(2, record.result);
            Assert.Equal(1, data.TotalPage);
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            // A fresh player has a zero balance, so withdrawing 10 must fail. Deposits and balance
            // reads for a name never registered fail with Code.Fail as well.
            Assert.Equal(Code.Fail, platform.PlayerWithdraw(name, 10, StandInFixture.NewName("t")).Code);
            Assert.Equal(Code.Fail, platform.PlayerDeposit(StandInFixture.NewName("unknown"), 10, StandInFixture.NewName("t")).Code);
            Assert.Equal(Code.Fail, platform.GetPlayerBalance(StandInFixture.NewName("unknown")).Code);
            // An unknown order number still yields a Value, and that reply's own Code is "False",
            // unlike the other refusals here, which surface as Code.Fail.
            Assert.Equal("False", platform.GetPlayerTransfer(name, StandInFixture.NewName("unknown")).Value.Code);
            // The factory throws as soon as it gets a disabled setting, before any request is
            // made.
            Assert.Throws<Exception>(() => Factory.Sg(new SgSetting { Enable = false }));
        }
    }
}
