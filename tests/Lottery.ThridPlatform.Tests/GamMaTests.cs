/*
 * Tests the GamMa platform client against the fixture's "GamMa" route. Login both creates the
 * player and returns its join URL, so NewPlayer needs no separate registration step. Transfer
 * takes the amount as a string plus an operation code: "1" deposits and "2" withdraws. Failures
 * come back through InnerMessage rather than exceptions, and only an incomplete setting makes the
 * factory throw.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.GamMa;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class GamMaTests
    {
        private readonly StandInFixture fixture;
        private readonly IGamMaPlatform platform;

        public GamMaTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.GamMa(new GamMaSettings
            {
                Enable = true,
                Agent = Credentials.GamMaAgent,
                ApiUrl = fixture.Server.Url("GamMa"),
                AesKey = Credentials.GamMaAesKey,
                Md5Key = Credentials.GamMaMd5Key
            });
        }

        /// <summary>
        /// The deposit is a string amount, and null skips funding. Login's fourth argument, passed
        /// here as "0", appears as coin in the join URL.
        /// </summary>
        private string NewPlayer(string deposit = null)
        {
            var name = StandInFixture.NewName("gm");
            Assert.Equal(Code.Success, platform.Login(name, "127.0.0.1", DateTime.Now, "0").Code);
            if (deposit != null)
            {
                Assert.Equal(Code.Success, platform.Transfer(name, DateTime.Now, deposit, StandInFixture.NewName("o"), "1").Code);
            }
            return name;
        }

        [Fact]
        public void Login_ReturnsJoinUrlForPlayer()
        {
            var name = StandInFixture.NewName("gm");
            // The fourth and fifth arguments show up as coin and enter in the join URL.
            Assert.Equal($"{fixture.Server.Url("GamMa")}/game?account={name}&coin=5&enter=lobby", platform.Login(name, "127.0.0.1", DateTime.Now, "5", "lobby").Value);
        }

        [Fact]
        public void Transfer_OutTakesFromBalance()
        {
            var name = NewPlayer("90");
            var orderId = StandInFixture.NewName("o");
            // After funding with 90, a withdrawal of 35 with operation "2" returns the order id
            // and leaves "55".
            Assert.Equal(orderId, platform.Transfer(name, DateTime.Now, "35", orderId, "2").Value);
            Assert.Equal("55", platform.GetBalance(name).Value);
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var orderId = StandInFixture.NewName("o");
            platform.Transfer(name, DateTime.Now, "20", orderId, "1");
            var result = platform.GetTransferStatus(name, DateTime.Now, orderId);
            Assert.Equal(Code.Success, result.Code);
            // A completed deposit reports status "1".
            Assert.Equal("1", result.Value);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            Assert.Equal("65", platform.GetBalance(NewPlayer("65")).Value);
        }

        [Fact]
        public void GetBettingList_ReturnsRecordsInRange()
        {
            var time = new DateTime(2004, 6, 7, 10, 0, 0);
            fixture.Server.AddBetRecord("GamMa", "gm-bettor", time, new { OrderID = "gm-in", Income = 8m, RoomID = 3 });
            fixture.Server.AddBetRecord("GamMa", "gm-bettor", time.AddDays(1), new { OrderID = "gm-out" });
            // The window reaches 30 minutes either side of time, and only gm-in falls inside it.
            // PlayerAccount comes from the name the record was seeded under, ChangeTime matches
            // the seeded time, and StartDate echoes the query start.
            var bet = Assert.Single(platform.GetBettingList(time.AddMinutes(-30), time.AddMinutes(30)).Value);
            Assert.Equal(("gm-in", "gm-bettor", 8m, 3, time), (bet.OrderID, bet.PlayerAccount, bet.Income, bet.RoomID, bet.ChangeTime));
            Assert.Equal(time.AddMinutes(-30), bet.StartDate);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Fail()
        {
            var name = NewPlayer("10");
            Assert.Equal("【会员登入IP】 必须传参", platform.Login(name, "", DateTime.Now, "0").InnerMessage);
            // A non-numeric amount, a withdrawal of 11 from a balance of 10, and operation "3"
            // (neither deposit nor withdrawal) each fail with their own message.
            Assert.Equal("【上分的金額】 必须是货币类型", platform.Transfer(name, DateTime.Now, "ten", StandInFixture.NewName("o"), "1").InnerMessage);
            Assert.Equal("餘額不足", platform.Transfer(name, DateTime.Now, "11", StandInFixture.NewName("o"), "2").InnerMessage);
            Assert.StartsWith("操作类不符合", platform.Transfer(name, DateTime.Now, "1", StandInFixture.NewName("o"), "3").InnerMessage);
            Assert.Equal("订单号不存在", platform.GetTransferStatus(name, DateTime.Now, StandInFixture.NewName("unknown")).InnerMessage);
            Assert.Equal("该会员不存在", platform.GetBalance(StandInFixture.NewName("unknown")).InnerMessage);
            Assert.Throws<Exception>(() => Factory.GamMa(new GamMaSettings { Enable = true }));
        }
    }
}
