/*
 * Tests the YaXing client against the fixture's "YaXing" address. NewPlayer registers with the
 * default currency and asserts Code.Success. Transfers then build order numbers from the
 * configured channel, the word deposit or withdraw, and the caller's serial, and GetTranRecord
 * must be given that full number. Most data is read from Value, transfers from Value.Value, and
 * refusals throw.
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.YaXing;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class YaXingTests
    {
        private readonly StandInFixture fixture;
        private readonly IYaXingPlatform platform;

        public YaXingTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.YaXing(new YaXingSetting
            {
                Enable = true,
                Agent = Credentials.YaXingAgent,
                Channel = Credentials.YaXingChannel,
                ApiUrl = fixture.Server.Url("YaXing"),
                SecretKey = Credentials.YaXingSecretKey
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("yx");
            // Register without a currency is checked only through Code, so a refusal that throws
            // ends the test here.
            Assert.Equal(Code.Success, platform.Register(name).Code);
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("yx");
            // The currency passed in is echoed on the account, and the opening balance is the
            // string "0".
            var account = platform.Register(name, "USD").Value;
            Assert.Equal(name, account.Username);
            Assert.Equal("USD", account.Currency);
            Assert.Equal("0", account.Balance);
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            // The language argument is copied into the launch URL, which comes back directly as
            // the Value string.
            Assert.Equal($"{fixture.Server.Url("YaXing")}/play?username={name}&language=en-us", platform.Login(name, "en-us").Value);
        }

        [Fact]
        public void TransferIn_AddsToBalance()
        {
            var name = NewPlayer();
            var serial = StandInFixture.NewName("s");
            var result = platform.TransferIn(name, 30, serial).Value.Value;
            Assert.Equal(30m, decimal.Parse(result.Balance));
            // The order number joins the channel, "deposit" and the serial; for example, channel C
            // with serial s1 gives "Cdeposits1".
            Assert.Equal(Credentials.YaXingChannel + "deposit" + serial, result.CusOrder);
        }

        [Fact]
        public void TransferOut_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.TransferIn(name, 80, StandInFixture.NewName("s"));
            var serial = StandInFixture.NewName("s");
            var result = platform.TransferOut(name, 30, serial).Value.Value;
            // 80 in and 30 out leaves 50; the withdrawal order puts "withdraw" in place of
            // "deposit".
            Assert.Equal(50m, decimal.Parse(result.Balance));
            Assert.Equal(Credentials.YaXingChannel + "withdraw" + serial, result.CusOrder);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.TransferIn(name, 50, StandInFixture.NewName("s"));
            var balance = platform.GetBalance(name).Value;
            Assert.Equal(name, balance.Username);
            Assert.Equal(50m, decimal.Parse(balance.Balance));
        }

        [Fact]
        public void GetTranRecord_FindsTheTransferByItsFullOrderNumber()
        {
            var name = NewPlayer();
            var serial = StandInFixture.NewName("s");
            platform.TransferIn(name, 25, serial);
            // GetTranRecord needs the full order number, not the bare serial. The account starts
            // empty, so the amount moved and the balance after are both 25.
            var record = platform.GetTranRecord(name, Credentials.YaXingChannel + "deposit" + serial).Value.Value;
            Assert.Equal(Credentials.YaXingChannel + "deposit" + serial, record.Serail);
            Assert.Equal(25m, decimal.Parse(record.DealBalance));
            Assert.Equal(25m, decimal.Parse(record.AfterBalance));
        }

        [Fact]
        public void GetBetRecords_ReturnsRecordsInTimeRangeByPage()
        {
            var time = new DateTime(2002, 4, 5, 10, 0, 0);
            fixture.Server.AddBetRecord("YaXing", "p1", time, new { Id = "first", Betamount = 10m });
            fixture.Server.AddBetRecord("YaXing", "p1", time.AddMinutes(1), new { Id = "second", Betamount = 20m });
            fixture.Server.AddBetRecord("YaXing", "p1", time.AddDays(2), new { Id = "outside" });
            // The record two days later falls outside the window, so Total is 2. Arguments 2 and 1
            // ask for page 2 with one record per page, which holds "second".
            var response = platform.GetBetRecords(time.AddHours(-1), time.AddHours(1), 2, 1).Value;
            Assert.Equal(2, response.Total);
            Assert.Equal(new[] { "second" }, response.GameRecords.Select(r => r.Id));
            Assert.Equal(20m, response.GameRecords[0].Betamount);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer();
            Assert.Throws<Exception>(() => platform.Register(name));
            // A name of a single space is refused just like the duplicate above.
            Assert.Throws<Exception>(() => platform.Register(" "));
            Assert.Throws<Exception>(() => platform.Login(StandInFixture.NewName("unknown")));
            Assert.Throws<Exception>(() => platform.GetBalance(StandInFixture.NewName("unknown")));
            Assert.Throws<Exception>(() => platform.TransferOut(name, 10, StandInFixture.NewName("s")));
            Assert.Throws<Exception>(() => platform.GetTranRecord(name, "unknown"));
            Assert.Throws<Exception>(() => platform.GetTranRecord(name, ""));
            // ApiUrl and SecretKey alone aren't enough: without Agent and Channel the factory
            // throws.
            Assert.Throws<Exception>(() => Factory.YaXing(new YaXingSetting { Enable = true, ApiUrl = "x", SecretKey = "y" }));
        }
    }
}
