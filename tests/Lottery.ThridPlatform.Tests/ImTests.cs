/*
 * Drives the Im platform client against the fixture's server under the Im route, using settings
 * that hold only the merchant code and API URL. Players come from NewPlayer, which requires
 * Register to report Code.Success. Funds move through Transfer, where the sign of the amount picks
 * deposit or withdrawal. Unlike the Im2 tests, some failures here come back as reply codes instead
 * of exceptions. An unknown transfer and an empty bet window return codes, while duplicate
 * registration, an empty password, bad transfers and unknown players throw.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Im;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class ImTests
    {
        private readonly StandInFixture fixture;
        private readonly IImPlatform platform;

        public ImTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Im(new ImSetting { Enable = true, MerchantCode = Credentials.ImMerchantCode, ApiUrl = fixture.Server.Url("Im") });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("im");
            // Checks the wrapper's Code, not the platform reply code that
            // Register_CreatesAccountWithZeroBalance reads from Value.
            Assert.Equal(Code.Success, platform.Register(name, "pw123456").Code);
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("im");
            Assert.Equal("0", platform.Register(name, "pw123456").Value.Code);
            Assert.Equal("0", platform.GetBalance(name).Value.Balance);
        }

        [Fact]
        public void GetGameUrl_TakesPcOrMobileRoute()
        {
            var name = NewPlayer();
            // The shared prefix ends at mobile=, and the device string "pc" or "mobile" becomes
            // the boolean text False or True appended to it.
            var url = fixture.Server.Url("Im") + $"/play?player={name}&game=ESPORTSBULL&lang=ZH-CN&mobile=";
            Assert.Equal(url + "False", platform.GetGameUrl(name, "1.2.3.4", "pc").Value);
            Assert.Equal(url + "True", platform.GetGameUrl(name, "1.2.3.4", "mobile").Value);
        }

        [Fact]
        public void Transfer_DepositsAndWithdrawsBySign()
        {
            var name = NewPlayer();
            Assert.Equal("Approved", platform.Transfer(name, 80, StandInFixture.NewName("t")).Value.Status);
            // 80 in, then -30 out, leaves 50; the balance arrives as a string and is parsed before
            // the comparison.
            platform.Transfer(name, -30, StandInFixture.NewName("t"));
            Assert.Equal(50m, decimal.Parse(platform.GetBalance(name).Value.Balance));
        }

        [Fact]
        public void CheckTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var transactionId = StandInFixture.NewName("t");
            platform.Transfer(name, 25, transactionId);
            var status = platform.CheckTransferStatus(name, transactionId).Value;
            Assert.Equal("0", status.Code);
            Assert.Equal("Approved", status.Status);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.Transfer(name, 12.34m, StandInFixture.NewName("t"));
            // Compared as text, so the balance string must keep the two decimals of 12.34 exactly.
            Assert.Equal("12.34", platform.GetBalance(name).Value.Balance);
        }

        [Fact]
        public void GetBetList_ReturnsRecordsInTimeRange()
        {
            var time = new DateTime(2004, 3, 4, 10, 0, 0);
            // The window runs one hour either side of time, so the record two days later is
            // excluded and Pagination reports a total of 1.
            fixture.Server.AddBetRecord("Im", "p1", time, new { BetId = "in-range", StakeAmount = 10m, WagerCreationDateTime = time });
            fixture.Server.AddBetRecord("Im", "p1", time.AddDays(2), new { BetId = "after-range" });
            var response = platform.GetBetList(time.AddHours(-1), time.AddHours(1)).Value;
            var bet = Assert.Single(response.Result);
            Assert.Equal("in-range", bet.BetId);
            Assert.Equal(10m, bet.StakeAmount);
            Assert.Equal(1, response.Pagination.TotalCount);
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            Assert.Throws<Exception>(() => platform.Register(name, "pw123456"));
            Assert.Throws<Exception>(() => platform.Register(name, ""));
            Assert.Throws<Exception>(() => platform.Transfer(name, 10, ""));
            // The player has no funds, so withdrawing 10 must throw.
            Assert.Throws<Exception>(() => platform.Transfer(name, -10, StandInFixture.NewName("t")));
            Assert.Throws<Exception>(() => platform.GetBalance(StandInFixture.NewName("unknown")));
            Assert.Throws<Exception>(() => platform.GetGameUrl(StandInFixture.NewName("unknown"), "1.2.3.4", "pc"));
            // An unknown transaction id does not throw; the reply carries code "515" instead.
            Assert.Equal("515", platform.CheckTransferStatus(name, StandInFixture.NewName("unknown")).Value.Code);
            Assert.Equal("558", platform.GetBetList(new DateTime(1990, 1, 1), new DateTime(1990, 1, 2)).Value.Code);
            Assert.Throws<Exception>(() => Factory.Im(new ImSetting { Enable = true }));
        }
    }
}
