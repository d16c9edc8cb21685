/*
 * Tests the IWC platform client against the fixture's "IWC" route. Replies wrap a provider Code
 * and Data: "000000" means success and other codes mark refusals. Empty or out-of-range arguments
 * give a null Value instead. LoginGame picks the desktop or mobile URL prefix based on the device
 * argument. Transfer serials may not repeat, and bet-record queries succeed only for some spans.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.IWC;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class IWCTests
    {
        private readonly StandInFixture fixture;
        /// <summary>
        /// Kept in a field so the LoginGame expectations can reuse its URL prefixes and the refusal
        /// test can change ApiPassword.
        /// </summary>
        private readonly IWCSetting setting;
        private readonly IIWCPlatform platform;

        public IWCTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            setting = new IWCSetting
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("IWC"),
                ApiPassword = Credentials.IWCApiPassword,
                GameUrlDesktop = fixture.Server.Url("IWC") + "/pc?token=",
                GameUrlMobile = fixture.Server.Url("IWC") + "/m?token=",
                AgentAccount = Credentials.IWCAgentAccount,
                Currency = Credentials.IWCCurrency
            };
            platform = Factory.IWC(setting);
        }

        private string NewPlayer(decimal deposit = 0)
        {
            var name = StandInFixture.NewName("iwc");
            Assert.Equal(Code.Success, platform.Register(name, "nick").Code);
            if (deposit > 0)
            {
                Assert.Equal(Code.Success, platform.PlayerDeposit(name, deposit, StandInFixture.NewName("s")).Code);
            }
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("iwc");
            Assert.Equal("000000", platform.Register(name, "nick").Value.Code);
            Assert.Equal(0m, platform.GetBalance(name).Value.Data);
        }

        [Fact]
        public void LoginGame_BuildsUrlForDevice()
        {
            var name = NewPlayer();
            // The URL ends with the player's name after the prefix. "pc" picks the desktop prefix
            // and "h5" the mobile one.
            Assert.Equal($"{setting.GameUrlDesktop}{name}&Language=ch&OddsStyle=1", platform.LoginGame(name, "pc").Value.Data);
            Assert.Equal($"{setting.GameUrlMobile}{name}&Language=ch&OddsStyle=1", platform.LoginGame(name, "h5").Value.Data);
        }

        [Fact]
        public void PlayerDeposit_AddsToBalance()
        {
            var name = NewPlayer();
            // Fractional amounts are kept: 30.5 in reads back as 30.5.
            var result = platform.PlayerDeposit(name, 30.5m, StandInFixture.NewName("s"));
            Assert.Equal(Code.Success, result.Code);
            Assert.Equal(30.5m, platform.GetBalance(name).Value.Data);
        }

        [Fact]
        public void PlayerWithdraw_TakesFromBalance()
        {
            var name = NewPlayer(80);
            Assert.Equal("000000", platform.PlayerWithdraw(name, 30, StandInFixture.NewName("s")).Value.Code);
            Assert.Equal(50m, platform.GetBalance(name).Value.Data);
        }

        [Fact]
        public void CheckTransfer_FindsTheTransfer()
        {
            var name = NewPlayer();
            var serial = StandInFixture.NewName("s");
            platform.PlayerDeposit(name, 25, serial);
            var result = platform.CheckTransfer(serial);
            Assert.Equal(Code.Success, result.Code);
            // For a completed transfer, Data is the text "success".
            Assert.Equal("success", result.Value.Data);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer(12.25m);
            Assert.Equal(12.25m, platform.GetBalance(name).Value.Data);
        }

        [Fact]
        public void GetBetRecords_ReturnsPlayersRecordsInRange()
        {
            var name = NewPlayer();
            var time = new DateTime(2002, 5, 6, 10, 0, 0);
            // Of the three records, only the first is both this player's and within ten minutes of
            // time. LastDate echoes its betdate.
            fixture.Server.AddBetRecord("IWC", name, time, new { betid = 7001L, account = name, betamount = 10.5m, betdate = "2002-05-06 10:00:00" });
            fixture.Server.AddBetRecord("IWC", name, time.AddHours(1), new { betid = 7002L, account = name });
            fixture.Server.AddBetRecord("IWC", "other", time, new { betid = 7003L, account = "other" });
            var output = platform.GetBetRecords(name, time.AddMinutes(-10), time.AddMinutes(10)).Value.Data;
            Assert.Equal("2002-05-06 10:00:00", output.LastDate);
            var bet = Assert.Single(output.List);
            Assert.Equal((7001L, name, 10.5m), (bet.BetID, bet.Account, bet.BetAmount));
        }

        [Fact]
        public void Refusals_AndFailureReplies_AreFailures()
        {
            var name = NewPlayer(10);
            var from = DateTime.Now;
            // Registering a duplicate gives "113", and an empty name or nickname gives a null
            // Value.
            Assert.Equal("113", platform.Register(name, "nick").Value.Code);
            Assert.Null(platform.Register("", "nick").Value);
            Assert.Null(platform.Register(StandInFixture.NewName("iwc"), "").Value);
            Assert.Null(platform.LoginGame("", "pc").Value);
            Assert.Equal("101", platform.LoginGame(StandInFixture.NewName("unknown"), "pc").Value.Code);
            // A zero amount fails, and so does an empty serial.
            Assert.Equal(Code.Fail, platform.PlayerDeposit(name, 0, StandInFixture.NewName("s")).Code);
            Assert.Equal(Code.Fail, platform.PlayerDeposit(name, 5, "").Code);
            Assert.Equal("103", platform.PlayerDeposit(StandInFixture.NewName("unknown"), 5, StandInFixture.NewName("s")).Value.Code);
            // 10.01 exceeds the balance of 10 by one cent, giving Fail with "102".
            var withdraw = platform.PlayerWithdraw(name, 10.01m, StandInFixture.NewName("s"));
            Assert.Equal((Code.Fail, "102"), (withdraw.Code, withdraw.Value.Code));
            var serial = StandInFixture.NewName("s");
            platform.PlayerDeposit(name, 1, serial);
            // Reusing a serial that already succeeded gives "888".
            Assert.Equal("888", platform.PlayerDeposit(name, 1, serial).Value.Code);
            Assert.Equal("101", platform.CheckTransfer(StandInFixture.NewName("unknown")).Value.Code);
            // A blank serial gives a null Value, unlike the "101" returned for an unknown serial.
            Assert.Null(platform.CheckTransfer(" ").Value);
            Assert.Equal("101", platform.GetBalance(StandInFixture.NewName("unknown")).Value.Code);
            Assert.Null(platform.GetBalance("").Value);
            // Both a zero-width range and a 31-minute range give null, while the 20-minute range
            // above succeeded.
            Assert.Null(platform.GetBetRecords(name, from, from).Value);
            Assert.Null(platform.GetBetRecords(name, from, from.AddMinutes(31)).Value);
            // Changes only this test's setting instance. A client built with the wrong password
            // gets "999".
            setting.ApiPassword = "wrong";
            Assert.Equal("999", Factory.IWC(setting).GetBalance(name).Value.Code);
            // The factory throws when the password is missing, and also when Enable is left at its
            // default of false.
            Assert.Throws<Exception>(() => Factory.IWC(new IWCSetting { Enable = true, ApiUrl = setting.ApiUrl }));
            Assert.Throws<Exception>(() => Factory.IWC(new IWCSetting { ApiUrl = setting.ApiUrl, ApiPassword = "p" }));
        }
    }
}
