using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.ShaBaNew;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class ShaBaNewTests
    {
        private readonly StandInFixture fixture;
        private readonly IShaBaNewPlatform platform;

        public ShaBaNewTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            // Maxtransfer and Mintransfer are 1000 and 1, and every successful transfer amount in
            // this class lies between them.
            platform = Factory.ShaBaNew(new ShaBaNewSetting
            {
                Enable = true,
                Vendor_id = Credentials.ShaBaNewVendorId,
                OperatorId = Credentials.ShaBaNewOperatorId,
                ApiUrl = fixture.Server.Url("ShaBaNew"),
                Oddstype = "1",
                Lang = "cs",
                Currency = Credentials.ShaBaNewCurrency,
                Maxtransfer = 1000,
                Mintransfer = 1
            });
        }

        private string NewPlayer()
        {
            var name = StandInFixture.NewName("sbn");
            Assert.Equal(Code.Success, platform.Register(name).Code);
            return name;
        }

        [Fact]
        public void Register_CreatesAccountWithZeroBalance()
        {
            var name = NewPlayer();
            // Balance is a string field, so a new account is expected as the literal "0" rather
            // than a decimal.
            Assert.Equal("0", platform.GetBalance(name).Value.Balance);
        }

        [Fact]
        public void Login_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            var url = platform.Login(name, 2).Value;
            Assert.Equal($"{fixture.Server.Url("ShaBaNew")}/play?token={name}&platform=2&lang=cs&OType=1", url);
        }

        [Fact]
        public void GetBalance_ReadsDepositedAmount()
        {
            var name = NewPlayer();
            platform.TransferIn(name, 50, StandInFixture.NewName("t"));
            var balance = platform.GetBalance(name).Value;
            Assert.Equal(name, balance.Vendor_member_id);
            // The balance reply is tied to the player by Vendor_member_id, and its string amount
            // is parsed before it is compared with 50.
            Assert.Equal(50m, decimal.Parse(balance.Balance));
        }

        [Fact]
        public void TransferIn_AddsToBalance()
        {
            var name = NewPlayer();
            var result = platform.TransferIn(name, 30, StandInFixture.NewName("t"));
            Assert.Equal(Code.Success, result.Code);
            Assert.Equal(30m, result.Value.Data.After_amount);
        }

        [Fact]
        public void TransferOut_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.TransferIn(name, 80, StandInFixture.NewName("t"));
            var result = platform.TransferOut(name, 30, StandInFixture.NewName("t"));
            // Depositing 80 and withdrawing 30 gives a reply that carries both sides: 80 before
            // and 50 after.
            Assert.Equal(80m, result.Value.Data.Before_amount);
            Assert.Equal(50m, result.Value.Data.After_amount);
        }

        [Fact]
        public void GetTranStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var transId = StandInFixture.NewName("t");
            platform.TransferIn(name, 25, transId);
            // GetTranStatus takes only the transaction id, with no player name, so the id alone
            // must identify the transfer.
            var status = platform.GetTranStatus(transId).Value;
            Assert.Equal(transId, status.Trans_id);
            Assert.Equal(25m, status.Amount);
        }

        [Fact]
        public void GetBetRecords_ReturnsRecordsInTimeFrame()
        {
            // The records are seeded at time and at time plus two days, and the query window is
            // time ±1 hour. So only "in-frame" must come back, with its stake of 10.
            var time = new DateTime(2001, 3, 4, 10, 0, 0);
            fixture.Server.AddBetRecord("ShaBaNew", "p1", time, new { trans_id = "in-frame", stake = 10m });
            fixture.Server.AddBetRecord("ShaBaNew", "p1", time.AddDays(2), new { trans_id = "after-frame", stake = 20m });
            var records = platform.GetBetRecords(time.AddHours(-1), time.AddHours(1)).Value.BetDetails;
            Assert.Equal(new[] { "in-frame" }, records.Select(r => r.Trans_id));
            Assert.Equal(10m, records[0].Stake);
        }

        [Fact]
        public void GetBetRecordByVersion_ReturnsRecordsAfterTheKey()
        {
            // The two records are added in order, so second.Version comes after first.Version.
            // Asking from first's version must leave first out and include second.
            var first = fixture.Server.AddBetRecord("ShaBaNew", "p2", DateTime.Now, new { trans_id = "before-key" });
            var second = fixture.Server.AddBetRecord("ShaBaNew", "p2", DateTime.Now, new { trans_id = "after-key" });
            var response = platform.GetBetRecordByVersion(first.Version).Value;
            Assert.DoesNotContain(response.BetDetails, r => r.Trans_id == "before-key");
            Assert.Contains(response.BetDetails, r => r.Trans_id == "after-key");
            // The check is >= rather than equal, which leaves room for any other records with
            // later versions on the shared server.
            Assert.True(response.Last_version_key >= second.Version);
        }

        [Fact]
        public void GetVersionKeyByDate_PointsJustBeforeTheDaysFirstRecord()
        {
            var record = fixture.Server.AddBetRecord("ShaBaNew", "p3", new DateTime(2099, 5, 6, 12, 0, 0), new { trans_id = "late" });
            // The record sits at noon on a day no other ShaBaNew test uses, so it is that day's
            // first record and the expected key is its Version minus 1.
            Assert.Equal(record.Version - 1, platform.GetVersionKeyByDate(new DateTime(2099, 5, 6)).Value);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Throw()
        {
            var name = NewPlayer();
            // Each of the following throws: registering the same name twice, registering an empty
            // name, using an empty transaction id, withdrawing 10 from a fresh zero balance,
            // looking up an unknown transaction, and building a setting with only Enable set.
            Assert.Throws<Exception>(() => platform.Register(name));
            Assert.Throws<Exception>(() => platform.Register(""));
            Assert.Throws<Exception>(() => platform.TransferIn(name, 10, ""));
            Assert.Throws<Exception>(() => platform.TransferOut(name, 10, StandInFixture.NewName("t")));
            Assert.Throws<Exception>(() => platform.GetTranStatus(StandInFixture.NewName("unknown")));
            Assert.Throws<Exception>(() => Factory.ShaBaNew(new ShaBaNewSetting { Enable = true }));
        }
    }
}
