using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Tc;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class TcTests
    {
        private readonly StandInFixture fixture;
        private readonly ITcPlatform platform;

        public TcTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Tc(new TcSettings
            {
                Enable = true,
                ApiUrl = fixture.Server.Url("Tc"),
                MerchantCode = Credentials.TcMerchantCode,
                DesKey = Credentials.TcDesKey,
                Sha256Key = Credentials.TcSha256Key
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("tc");
            // NewPlayer uses the same password, "pw123", as the duplicate-registration check in
            // Refusals_AndFailureReplies.
            Assert.Equal(Code.Success, platform.Register(name, "pw123").Code);
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("tc");
            // Register's Value is "0" on success. The "4" passed to GetBalance is the same value
            // that LoginValidate's URL shows as product_type.
            Assert.Equal("0", platform.Register(name, "pw123").Value);
            Assert.Equal("0", platform.GetBalance(name, "4").Value);
        }

        [Fact]
        public void LoginValidate_ReturnsThePlayersGameUrl()
        {
            var name = NewPlayer();
            var url = platform.LoginValidate(name, "4", "slot7").Value;
            // The expected URL echoes the name, product type 4 and game code. It also contains
            // platform=flash and game_mode=0, which none of the arguments supply.
            Assert.Equal($"{fixture.Server.Url("Tc")}/game?username={name}&product_type=4&game_code=slot7&platform=flash&game_mode=0", url);
        }

        [Fact]
        public void Transfer_DepositAddsToBalance()
        {
            var name = NewPlayer();
            Assert.Equal("SUCCESS", platform.Transfer(name, "50", StandInFixture.NewName("r"), "4").Value);
            Assert.Equal("50", platform.GetBalance(name, "4").Value);
        }

        [Fact]
        public void Transfer_WithdrawTakesFromBalance()
        {
            var name = NewPlayer();
            platform.Transfer(name, "80", StandInFixture.NewName("r"), "4");
            // The trailing "2" makes this a withdrawal: 80 in and 30 out leaves "50".
            Assert.Equal("SUCCESS", platform.Transfer(name, "30", StandInFixture.NewName("r"), "4", "2").Value);
            Assert.Equal("50", platform.GetBalance(name, "4").Value);
        }

        [Fact]
        public void CkTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var reference = StandInFixture.NewName("r");
            platform.Transfer(name, "25", reference, "4");
            Assert.Equal("SUCCESS", platform.CkTransferStatus(reference, "4").Value);
        }

        [Fact]
        public void GetGameList_ReturnsOnePageOfTheGameType()
        {
            var gameType = StandInFixture.NewName("gt");
            // gameType is a fresh name, so only the two records seeded here match it, whatever
            // other tests add under "Tc/tgl".
            fixture.Server.AddBetRecord("Tc/tgl", "", DateTime.Now, new { gameType, gameName = "Lucky 7", tcgGameCode = "L7", productType = "4" });
            fixture.Server.AddBetRecord("Tc/tgl", "", DateTime.Now, new { gameType, gameName = "Fruit", tcgGameCode = "FR", productType = "4" });
            // With "2" as the fourth argument and a pageSize of "1" over two matching games, the
            // reply holds only the second game, "FR", and reports page 2 of 2.
            var data = platform.GetGameList("4", gameType, "all", "2", pageSize: "1").JsonData;
            Assert.Equal("FR", Assert.Single(data.Games).TcgGameCode);
            Assert.Equal((2, 2), (data.Page_Info.TotalPage, data.Page_Info.CurrentPage));
        }

        [Fact]
        public void SportLists_ReturnTheBatchsUnsettledAndSettledBets()
        {
            // The batch string is the record time written as yyyyMMddHHmm, so 2003-04-05 10:15
            // becomes "200304051015". The "next-batch" record one minute later falls in another
            // batch and must not appear in the settled list.
            var time = new DateTime(2003, 4, 5, 10, 15, 0);
            fixture.Server.AddBetRecord("Tc/spubd", "tcs1", time, new { betOrderNo = "open1", username = "tcs1", betAmount = "10" });
            fixture.Server.AddBetRecord("Tc/spsbd", "tcs1", time, new { betOrderNo = "done1", username = "tcs1", winAmount = "18" });
            fixture.Server.AddBetRecord("Tc/spsbd", "tcs1", time.AddMinutes(1), new { betOrderNo = "next-batch" });
            Assert.Equal("open1", Assert.Single(platform.GetSportUnsettleList("200304051015").JsonData.Details).BetOrderNo);
            Assert.Equal("18", Assert.Single(platform.GetSportSettleList("200304051015").JsonData.Details).WinAmount);
        }

        [Fact]
        public void GetRngLiveList_ReturnsTheBatchsBets()
        {
            var time = new DateTime(2003, 4, 6, 11, 30, 0);
            // The same batch rule applies here: 2003-04-06 11:30 is requested as "200304061130".
            fixture.Server.AddBetRecord("Tc/bd", "tcr1", time, new { betOrderNo = "rng1", username = "tcr1", gameCode = "L7", netPnl = "-5" });
            var detail = Assert.Single(platform.GetRngLiveList("200304061130").JsonData.Details);
            Assert.Equal(("rng1", "-5"), (detail.BetOrderNo, detail.NetPnl));
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            Assert.Equal("user already exists", platform.Register(name, "pw123").InnerMessage);
            // The name "a!" is rejected with Code.Fail rather than with an InnerMessage.
            Assert.Equal(Code.Fail, platform.Register("a!", "pw123").Code);
            Assert.Equal("user not found", platform.LoginValidate(StandInFixture.NewName("tc"), "4", "slot7").InnerMessage);
            Assert.Equal("user not found", platform.GetBalance(StandInFixture.NewName("tc"), "4").InnerMessage);
            // Withdrawing 10 from a fresh zero balance throws, while the non-numeric amount "ten"
            // gives Code.Fail instead.
            Assert.Contains("insufficient balance", Assert.Throws<Exception>(() => platform.Transfer(name, "10", StandInFixture.NewName("r"), "4", "2")).Message);
            Assert.Equal(Code.Fail, platform.Transfer(name, "ten", StandInFixture.NewName("r"), "4").Code);
            // An unknown reference throws, but an empty reference returns Code.Fail, as does an
            // empty batch string.
            Assert.Contains("transaction not found", Assert.Throws<Exception>(() => platform.CkTransferStatus(StandInFixture.NewName("r"), "4")).Message);
            Assert.Equal(Code.Fail, platform.CkTransferStatus("", "4").Code);
            Assert.Equal(Code.Fail, platform.GetRngLiveList("").Code);
            Assert.Throws<Exception>(() => Factory.Tc(new TcSettings { Enable = true }));
        }
    }
}
