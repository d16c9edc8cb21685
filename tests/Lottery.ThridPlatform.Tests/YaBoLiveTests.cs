/*
 * Drives the YaBo live client against the fixture's "YaBoLive" address, which serves both the API
 * and bet queries. NewPlayer registers accounts with the shared password and timestamp. Refusals
 * surface as plain exceptions carrying the server's message rather than as codes, so each test
 * reads its success data straight from Value.Data.
 */
using GameServer;
using Lottery.ThridPlatform.Platforms.YaBoLive;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class YaBoLiveTests
    {
        private const string Password = "pw123";
        /// <summary>
        /// Passed unchanged to every call; no test varies it.
        /// </summary>
        private const string Timestamp = "1700000000";
        private readonly StandInFixture fixture;
        private readonly IYaBoLivePlatform platform;

        public YaBoLiveTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.YaBoReal(new YaBoLiveSetting
            {
                Enable = true,
                MerchantCode = Credentials.YaBoLiveMerchantCode,
                AesKey = Credentials.YaBoLiveAesKey,
                Md5Key = Credentials.YaBoLiveMd5Key,
                ApiUrl = fixture.Server.Url("YaBoLive"),
                BetUrl = fixture.Server.Url("YaBoLive"),
                OddType = "B1"
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("ybl");
            // The result goes unchecked; a refused registration would throw here, since this
            // client reports refusals as exceptions.
            platform.Register(name, Password, Timestamp);
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("ybl");
            var response = platform.Register(name, Password, Timestamp).Value;
            // The created account is the merchant code followed by the player name, while the
            // request echoes the bare name as NickName.
            Assert.Equal(Credentials.YaBoLiveMerchantCode + name, response.Data.Create);
            Assert.Equal(name, response.Request.NickName);
            // A new account's balance comes back as the string "0".
            Assert.Equal("0", platform.GetBalace(name, Timestamp).Value.Data.Balance);
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            var url = platform.Login(name, Password, Timestamp, "http://back.example/", deviceType: "2").Value.Data.Url;
            // Neither the password nor the back URL shows up in the launch URL; only the prefixed
            // login name and the device type do.
            Assert.Equal($"{fixture.Server.Url("YaBoLive")}/play?loginName={Credentials.YaBoLiveMerchantCode}{name}&deviceType=2", url);
        }

        [Fact]
        public void TransferIn_AddsToBalance()
        {
            var name = NewPlayer();
            var response = platform.TransferIn(name, StandInFixture.NewName("t"), 50, Timestamp).Value;
            Assert.Equal(50m, decimal.Parse(response.Data.Deposit));
            Assert.Equal(50m, response.Request.Amount);
        }

        [Fact]
        public void TransferOut_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.TransferIn(name, StandInFixture.NewName("t"), 80, Timestamp);
            // 80 in, then 30 out: Withdraw reports 30, and 80 - 30 = 50 is left.
            Assert.Equal(30m, decimal.Parse(platform.TransferOut(name, StandInFixture.NewName("t"), 30, Timestamp).Value.Data.Withdraw));
            Assert.Equal(50m, decimal.Parse(platform.GetBalace(name, Timestamp).Value.Data.Balance));
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var transferNo = StandInFixture.NewName("t");
            platform.TransferIn(name, transferNo, 25, Timestamp);
            var data = platform.GetTransferStatus(name, transferNo, Timestamp).Value.Data;
            // The transfer is found under the number given to TransferIn, with no merchant prefix
            // added.
            Assert.Equal((transferNo, 25m), (data.TradeNo, data.Amount));
        }

        [Fact]
        public void GetBalace_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.TransferIn(name, StandInFixture.NewName("t"), 12.5m, Timestamp);
            Assert.Equal(12.5m, decimal.Parse(platform.GetBalace(name, Timestamp).Value.Data.Balance));
        }

        [Fact]
        public void GetBetRecord_ReturnsRecordsInRange()
        {
            var time = new DateTime(2005, 3, 4, 10, 0, 0);
            fixture.Server.AddBetRecord("YaBoLive", "p1", time, new { id = 7L, playerName = "p1", betAmount = 10m });
            fixture.Server.AddBetRecord("YaBoLive", "p1", time.AddDays(2), new { id = 8L, playerName = "p1", betAmount = 20m });
            // Times are plain "yyyy-MM-dd HH:mm:ss" strings; 09:00 to 11:00 holds the 10:00 record
            // but not the one two days later, giving one record on one page.
            var data = platform.GetBetRecord("2005-03-04 09:00:00", "2005-03-04 11:00:00", Timestamp).Value.Data;
            Assert.Equal((1, 1, 1), (data.TotalRecord, data.TotalPage, data.PageIndex));
            var record = Assert.Single(data.Record);
            Assert.Equal((7L, 10m), (record.Id, record.BetAmount));
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer();
            // Each line needs exactly a plain Exception; the last four also check the server's own
            // message text.
            Assert.Throws<Exception>(() => Factory.YaBoReal(new YaBoLiveSetting { Enable = true }));
            Assert.Throws<Exception>(() => platform.Register("", Password, Timestamp));
            // A back URL of "back" rather than a full http address is refused.
            Assert.Throws<Exception>(() => platform.Login(name, Password, Timestamp, "back"));
            Assert.Throws<Exception>(() => platform.TransferIn(name, "", 10, Timestamp));
            Assert.Equal("loginName already exists", Assert.Throws<Exception>(() => platform.Register(name, Password, Timestamp)).Message);
            // The player has deposited nothing, so taking out 10 fails.
            Assert.Equal("insufficient balance", Assert.Throws<Exception>(() => platform.TransferOut(name, StandInFixture.NewName("t"), 10, Timestamp)).Message);
            Assert.Equal("transfer not found", Assert.Throws<Exception>(() => platform.GetTransferStatus(name, StandInFixture.NewName("t"), Timestamp)).Message);
            Assert.Equal("loginName not found", Assert.Throws<Exception>(() => platform.GetBalace(StandInFixture.NewName("ybl"), Timestamp)).Message);
        }
    }
}
