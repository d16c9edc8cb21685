/*
 * Runs the KaiYuan client against the fixture's server, with both API and order URLs on the same
 * route and times passed as DateTime values. As with KaiXuan, Login creates the player and yields
 * a launch URL. Transfer takes the amount as a string plus a type: "2" puts money in and "3" takes
 * it out. Success replies hand back bare strings, such as the balance after a transfer. Failures
 * carry the provider's text in InnerMessage, and only the factory is expected to throw.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.KaiYuan;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class KaiYuanTests
    {
        private readonly StandInFixture fixture;
        private readonly IKaiYuanPlatform platform;

        public KaiYuanTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.KaiYuan(new KaiYuanSettings
            {
                Enable = true,
                Agent = Credentials.KaiYuanAgent,
                ApiUrl = fixture.Server.Url("KaiYuan"),
                OrderApiUrl = fixture.Server.Url("KaiYuan"),
                DESKey = Credentials.KaiYuanDesKey,
                MD5Key = Credentials.KaiYuanMd5Key
            });
        }

        private string NewPlayer(decimal deposit = 0)
        {
            var name = StandInFixture.NewName("ky");
            Assert.Equal(Code.Success, platform.Login(name, "127.0.0.1", DateTime.Now).Code);
            if (deposit > 0)
            {
                // Type "2" is the deposit direction, and the decimal is formatted with ToString
                // before it is sent.
                Assert.Equal(Code.Success, platform.Transfer(name, DateTime.Now, deposit.ToString(), StandInFixture.NewName("o"), "2").Code);
            }
            return name;
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = StandInFixture.NewName("ky");
            Assert.Equal($"{fixture.Server.Url("KaiYuan")}/game?account={name}&KindID=620", platform.Login(name, "127.0.0.1", DateTime.Now, "620").Value);
        }

        [Fact]
        public void Transfer_InThenOut_ReturnsBalanceAfter()
        {
            var name = NewPlayer();
            // Each transfer returns the balance after it: 80 in gives "80", then 30 out with type
            // "3" gives "50".
            Assert.Equal("80", platform.Transfer(name, DateTime.Now, "80", StandInFixture.NewName("o"), "2").Value);
            Assert.Equal("50", platform.Transfer(name, DateTime.Now, "30", StandInFixture.NewName("o"), "3").Value);
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderId = StandInFixture.NewName("o");
            platform.Transfer(name, DateTime.Now, "25", orderId, "2");
            var result = platform.GetTransferStatus(name, DateTime.Now, orderId);
            Assert.Equal(Code.Success, result.Code);
            // A found order yields the status string "0" alongside a successful wrapper Code.
            Assert.Equal("0", result.Value);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            // NewPlayer(40) deposits 40, which GetBalance returns as the string "40". This
            // GetBalance takes only the account, with no time argument.
            Assert.Equal("40", platform.GetBalance(NewPlayer(40)).Value);
        }

        [Fact]
        public void GetBettingList_ReturnsRecordsInRange()
        {
            var time = new DateTime(2002, 4, 5, 10, 0, 0);
            fixture.Server.AddBetRecord("KaiYuan", "ky-bettor", time, new { GameID = "ky-in", AllBet = 12.5m, KindID = 620 });
            fixture.Server.AddBetRecord("KaiYuan", "ky-bettor", time.AddDays(1), new { GameID = "ky-out" });
            var bet = Assert.Single(platform.GetBettingList(time.AddHours(-1), time.AddHours(1)).Value);
            // GameStartTime must equal the DateTime under which the record was stored, and KindID
            // comes back as an int.
            Assert.Equal(("ky-in", "ky-bettor", 12.5m, 620, time), (bet.GameId, bet.Account, bet.AllBet, bet.KindId, bet.GameStartTime));
        }

        [Fact]
        public void Refusals_AndFailureReplies_Fail()
        {
            var name = NewPlayer(10);
            // A non-numeric amount and an empty account name are refused with field validation
            // messages.
            Assert.Equal("【订单金额】 必须是货币类型", platform.Transfer(name, DateTime.Now, "ten", StandInFixture.NewName("o"), "2").InnerMessage);
            Assert.Equal("【会员帐号】 必须传参", platform.GetBalance("").InnerMessage);
            // Unlike KaiXuan, these InnerMessage values hold only the provider's text, without a
            // prefix or error number.
            Assert.Equal("余额不足导致下分失败", platform.Transfer(name, DateTime.Now, "11", StandInFixture.NewName("o"), "3").InnerMessage);
            Assert.Equal("订单号不存在", platform.GetTransferStatus(name, DateTime.Now, StandInFixture.NewName("unknown")).InnerMessage);
            Assert.Equal("获取玩家信息失败", platform.GetBalance(StandInFixture.NewName("unknown")).InnerMessage);
            Assert.Throws<Exception>(() => Factory.KaiYuan(new KaiYuanSettings { Enable = true }));
        }
    }
}
