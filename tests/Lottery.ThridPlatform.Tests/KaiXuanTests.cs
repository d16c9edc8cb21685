/*
 * Tests the KaiXuan platform client against the fixture's server. The client takes times as
 * Unix-millisecond strings and amounts as strings, and sends order calls to a separate /order URL
 * on the same server. Login both creates the player and returns the launch URL, so NewPlayer uses
 * it and can then fund the account with a Transfer of type "5". Failures surface as InnerMessage
 * text that the tests compare exactly, not as exceptions; only the factory, given empty settings,
 * is expected to throw.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.KaiXuan;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class KaiXuanTests
    {
        private readonly StandInFixture fixture;
        private readonly IKaiXuanPlatform platform;

        public KaiXuanTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.KaiXuan(new KaiXuanSetting
            {
                Enable = true,
                Agent = Credentials.KaiXuanAgent,
                ApiUrl = fixture.Server.Url("KaiXuan"),
                OrderApiUrl = fixture.Server.Url("KaiXuan") + "/order",
                DESKey = Credentials.KaiXuanDesKey,
                MD5Key = Credentials.KaiXuanMd5Key
            });
        }

        /// <summary>
        /// Recomputed on each read, so every call gets the current time as milliseconds since the
        /// Unix epoch in decimal text.
        /// </summary>
        private static string Now => DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString();

        private string NewPlayer(string deposit = null)
        {
            var name = StandInFixture.NewName("kx");
            Assert.Equal(Code.Success, platform.Login(name, "127.0.0.1", Now).Code);
            if (deposit != null)
            {
                // Type "5" moves money in; Transfer_InThenOut_ReturnsBalanceAfter uses "6" to move
                // it back out.
                Assert.Equal(Code.Success, platform.Transfer(name, Now, deposit, StandInFixture.NewName("o"), "5").Code);
            }
            return name;
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = StandInFixture.NewName("kx");
            // The optional fourth argument, "830" here, becomes the KindID query value of the
            // returned URL.
            Assert.Equal($"{fixture.Server.Url("KaiXuan")}/game?account={name}&KindID=830", platform.Login(name, "127.0.0.1", Now, "830").Value);
        }

        [Fact]
        public void Transfer_InThenOut_ReturnsBalanceAfter()
        {
            var name = NewPlayer("70");
            var result = platform.Transfer(name, Now, "25", StandInFixture.NewName("o"), "6").Value;
            // 70 in, then 25 out with type "6", leaves 45. S echoes the type, and D holds the
            // reply code and the remaining money.
            Assert.Equal(("6", "0", "45"), (result.S, result.D.Code, result.D.Money));
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderId = StandInFixture.NewName("o");
            platform.Transfer(name, Now, "15", orderId, "5");
            var status = platform.GetTransferStatus(name, Now, orderId).Value;
            Assert.Equal(("0", "15"), (status.Status, status.Money));
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer("60");
            var balance = platform.GetBalance(name, Now).Value;
            Assert.Equal(("60", "60"), (balance.TotalMoney, balance.FreeMoney));
        }

        [Fact]
        public void GetBettingList_ReturnsRecordsInRange()
        {
            var time = new DateTimeOffset(2003, 5, 6, 10, 0, 0, TimeSpan.Zero);
            // Records are stored by local time while the query takes Unix milliseconds from the
            // offset value, so LocalDateTime keeps both on the same instant. The record a day
            // later falls outside the two-hour window.
            fixture.Server.AddBetRecord("KaiXuan", "kx-bettor", time.LocalDateTime, new { GameID = "kx-in", Profit = -3m });
            fixture.Server.AddBetRecord("KaiXuan", "kx-bettor", time.LocalDateTime.AddDays(1), new { GameID = "kx-out" });
            var bets = platform.GetBettingList(time.AddHours(-1).ToUnixTimeMilliseconds().ToString(), time.AddHours(1).ToUnixTimeMilliseconds().ToString(), Now).Value;
            var bet = Assert.Single(bets);
            // The account field comes back as the player key the record was stored under.
            Assert.Equal(("kx-in", "kx-bettor", -3m), (bet.GameId, bet.Account, bet.Profit));
        }

        [Fact]
        public void Refusals_AndFailureReplies_Fail()
        {
            var name = NewPlayer("10");
            // An empty timestamp and a non-numeric amount are refused with field validation
            // messages rather than a provider error.
            Assert.Equal("【时间戳】 必须传参", platform.GetBalance(name, "").InnerMessage);
            Assert.Equal("【订单金额】 必须是货币类型", platform.Transfer(name, Now, "ten", StandInFixture.NewName("o"), "5").InnerMessage);
            // Withdrawing 11 from the 10 deposited fails. The message joins a prefix, the
            // provider's error number and its text.
            Assert.Equal("转账错误信息:38,余额不足导致下分失败", platform.Transfer(name, Now, "11", StandInFixture.NewName("o"), "6").InnerMessage);
            Assert.Equal("获取转账状态错误:26,订单号不存在", platform.GetTransferStatus(name, Now, StandInFixture.NewName("unknown")).InnerMessage);
            Assert.Equal("获取余额错误:35,获取玩家信息失败", platform.GetBalance(StandInFixture.NewName("unknown"), Now).InnerMessage);
            Assert.Throws<Exception>(() => Factory.KaiXuan(new KaiXuanSetting { Enable = true }));
        }
    }
}
