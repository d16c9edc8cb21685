/*
 * Checks the OuBo client against the fixture's server, configured with agent, operator, API key
 * and an English language that appears in launch URLs. Players come from CreatePlayer.
 * PlayerDeposit and PlayerWithdraw then move credit, and GetPlayerBalance reads it back in Data.
 * Each transfer takes a serial number, and GetPlayerTransfer later looks one up by that serial
 * alone. Failures show up either as a provider code in Value.Code or as Code.Fail on the wrapper.
 * Only the factory is expected to throw, when the settings are disabled.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.OuBo;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class OuBoTests
    {
        private readonly StandInFixture fixture;
        private readonly IOuBoPlatform platform;

        public OuBoTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.OuBo(new OuBoSetting
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("OuBo"),
                AgentName = Credentials.OuBoAgentName,
                OperatorId = Credentials.OuBoOperatorId,
                ApiKey = Credentials.OuBoApiKey,
                Language = "en"
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("ob");
            Assert.Equal(Code.Success, platform.CreatePlayer(name).Code);
            return name;
        }

        [Fact]
        public void CreatePlayer_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("ob");
            // A fresh CreatePlayer gives provider code "0" and a zero balance in Data.
            Assert.Equal("0", platform.CreatePlayer(name).Value.Code);
            Assert.Equal(0m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void LoginGame_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            Assert.Equal($"{fixture.Server.Url("OuBo")}/play?player={name}&language=en", platform.LoginGame(name).Value.Data);
        }

        [Fact]
        public void PlayerDeposit_AddsToBalance()
        {
            var name = NewPlayer();
            Assert.Equal(Code.Success, platform.PlayerDeposit(name, 30, StandInFixture.NewName("d")).Code);
            Assert.Equal(30m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void PlayerWithdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.PlayerDeposit(name, 80, StandInFixture.NewName("d"));
            Assert.Equal(Code.Success, platform.PlayerWithdraw(name, 30, StandInFixture.NewName("w")).Code);
            Assert.Equal(50m, platform.GetPlayerBalance(name).Value.Data);
        }

        [Fact]
        public void GetPlayerTransfer_FindsTheTransfer()
        {
            var name = NewPlayer();
            var sn = StandInFixture.NewName("d");
            // The deposit and the withdrawal use different serials, and the lookup uses the
            // withdrawal's: credit goes from 40 before to 25 after taking 15.
            platform.PlayerDeposit(name, 40, StandInFixture.NewName("d"));
            platform.PlayerWithdraw(name, 15, sn);
            var transfer = platform.GetPlayerTransfer(sn).Value.Data;
            Assert.Equal(40m, transfer.PlayerCreditBefore);
            Assert.Equal(25m, transfer.PlayerCreditAfter);
        }

        [Fact]
        public void GetBetRecords_ReturnsRecordsInTimeRangeByPage()
        {
            var time = new DateTime(2003, 5, 6, 10, 0, 0);
            // Two records fall within an hour of time and the third is two days out; the second
            // also sets status 111.
            fixture.Server.AddBetRecord("OuBo", "p1", time, new { betNum = 1L, betAmount = 10m });
            fixture.Server.AddBetRecord("OuBo", "p1", time.AddMinutes(1), new { betNum = 2L, betAmount = 20m, status = 111 });
            fixture.Server.AddBetRecord("OuBo", "p1", time.AddDays(2), new { betNum = 3L });
            // Total counts both in-range records while List holds only the second, so the trailing
            // 2 and 1 arguments return a single record beyond the first.
            var data = platform.GetBetRecords(time.AddHours(-1), time.AddHours(1), 2, 1).Value.Data;
            Assert.Equal(2, data.Total);
            Assert.Equal(new[] { 2L }, data.List.Select(r => r.BetNum));
            Assert.Equal(20m, data.List[0].BetAmount);
            // StatusName is the fixed text the client gives status 111.
            Assert.Equal("已派彩", data.List[0].StatusName);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Fail()
        {
            var name = NewPlayer();
            // Creating the same name twice is not a wrapper failure; the reply carries provider
            // code "10002".
            Assert.Equal("10002", platform.CreatePlayer(name).Value.Code);
            Assert.Equal(Code.Fail, platform.LoginGame(StandInFixture.NewName("unknown")).Code);
            Assert.Equal(Code.Fail, platform.GetPlayerBalance(StandInFixture.NewName("unknown")).Code);
            // A withdrawal from an empty account and a lookup of an unknown serial also return
            // provider codes rather than Code.Fail.
            Assert.Equal("10004", platform.PlayerWithdraw(name, 10, StandInFixture.NewName("w")).Value.Code);
            Assert.Equal("10006", platform.GetPlayerTransfer(StandInFixture.NewName("unknown")).Value.Code);
            // This factory is given Enable = false with no other settings and is still expected to
            // throw.
            Assert.Throws<Exception>(() => Factory.OuBo(new OuBoSetting { Enable = false }));
        }
    }
}
