/*
 * Tests the CR platform client against the fixture's "CR" route. It covers merchant login, member
 * creation, deposits, withdrawals, transfer lookup, balance, game launch and wager listing. Most
 * calls take a merchant token first: passing null works, and a stale token still gives a correct
 * balance. Replies carry CRRespCode, which is "0000" on success and another four-digit code on
 * refusal. Empty required inputs throw. A transfer's record code is its pay number prefixed with
 * "CR".
 */
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.CR;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class CRTests
    {
        private readonly StandInFixture fixture;
        private readonly ICRPlatform platform;

        public CRTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.CR(new CRSetting
            {
                Enable = true,
                MerchantCode = Credentials.CRMerchantCode,
                MerchantId = Credentials.CRMerchantId,
                MerchantPwd = Credentials.CRMerchantPwd,
                AesKey = Credentials.CRAesKey,
                ApiUrl = fixture.Server.Url("CR"),
                Currency = "CNY",
                Language = "zh-cn",
                Machine = "desktop"
            });
        }

        /// <summary>
        /// Creates each member with password pw123, the same password LaunchGame passes later.
        /// </summary>
        private string NewPlayer()
        {
            var name = StandInFixture.NewName("cr");
            Assert.Equal(Code.Success, platform.CreateMember(null, name, "pw123").Code);
            return name;
        }

        [Fact]
        public void AGLogin_ReturnsANewMerchantToken()
        {
            // The returned token starts with the merchant code followed by a dot.
            var output = platform.AGLogin(Credentials.CRMerchantCode, Credentials.CRMerchantPwd).Value;
            Assert.True(output.HasNewMerToken);
            Assert.StartsWith(Credentials.CRMerchantCode + ".", output.NewMerToken);
        }

        [Fact]
        public void CreateMember_CreatesAccountWithZeroBalance()
        {
            var name = StandInFixture.NewName("cr");
            // "0000" marks success, and a new member's balance is 0.
            Assert.Equal("0000", platform.CreateMember(null, name, "pw123").Value.CRRespCode);
            Assert.Equal(0m, platform.ChkMemberBalance(null, name).Value.Balance);
        }

        [Fact]
        public void Deposit_AddsToBalance()
        {
            var name = NewPlayer();
            var payNo = StandInFixture.NewName("p");
            // The record code is "CR" followed by the pay number.
            Assert.Equal("CR" + payNo, platform.Deposit(null, name, 50, payNo).Value.CRRecordCode);
            Assert.Equal(50m, platform.ChkMemberBalance(null, name).Value.Balance);
        }

        [Fact]
        public void Withdraw_TakesFromBalance()
        {
            var name = NewPlayer();
            platform.Deposit(null, name, 80, StandInFixture.NewName("p"));
            var payNo = StandInFixture.NewName("p");
            // Depositing 80 and then withdrawing 30 leaves 50.
            Assert.Equal("CR" + payNo, platform.Withdraw(null, name, 30, payNo).Value.CRRecordCode);
            Assert.Equal(50m, platform.ChkMemberBalance(null, name).Value.Balance);
        }

        [Fact]
        public void ChkTransInfo_FindsTheTransfer()
        {
            var name = NewPlayer();
            var payNo = StandInFixture.NewName("p");
            platform.Deposit(null, name, 25, payNo);
            // Looking up by pay number gives a single record whose Amount is a string.
            var record = Assert.Single(platform.ChkTransInfo(null, name, payNo).Value.Records);
            Assert.Equal("CR" + payNo, record.CRRecordCode);
            Assert.Equal("25", record.Amount);
        }

        [Fact]
        public void ChkMemberBalance_WithAStaleToken_LogsInAgainAndReads()
        {
            var name = NewPlayer();
            platform.Deposit(null, name, 40, StandInFixture.NewName("p"));
            // Even with a token the server does not hold, the call returns Success and the 40
            // balance.
            var result = platform.ChkMemberBalance("stale-token", name);
            Assert.Equal(Code.Success, result.Code);
            Assert.Equal(40m, result.Value.Balance);
        }

        [Fact]
        public void LaunchGame_ReturnsThePlayersUrl()
        {
            var name = NewPlayer();
            // This test passes a real merchant token from AGLogin instead of null.
            var token = platform.AGLogin(Credentials.CRMerchantCode, Credentials.CRMerchantPwd).Value.NewMerToken;
            var url = platform.LaunchGame(token, name, "pw123", "10.0.0.1").Value.GameUrl;
            // The URL carries the member name and the configured Language and Machine.
            Assert.Equal($"{fixture.Server.Url("CR")}/game?memname={name}&langx=zh-cn&machine=desktop", url);
        }

        [Fact]
        public void AllWager_ReturnsWagersInRange()
        {
            var time = new DateTime(2002, 3, 4, 10, 0, 0);
            // The two wagers are a day apart, and only w1 falls within an hour of time. Its gtype
            // "FT" and result "W" come back as the display names asserted below.
            fixture.Server.AddBetRecord("CR", "crw1", time, new { id = "w1", mid = "m1", username = "crw1", gtype = "FT", gold = "10", result = "W" });
            fixture.Server.AddBetRecord("CR", "crw1", time.AddDays(1), new { id = "w2", mid = "m2", username = "crw1", gtype = "BK", gold = "20", result = "L" });
            // With the range followed by arguments 1 and 0, the single matching wager fits on one
            // page, so TotalPage is "1".
            var output = platform.AllWager(null, time.AddHours(-1), time.AddHours(1), 1, 0).Value;
            var wager = Assert.Single(output.Wagers);
            Assert.Equal(("w1", "m1", "足球", "赢"), (wager.Id, wager.MId, wager.GTypeName, wager.ResultName));
            Assert.Equal("1", output.TotalPage);
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            // A wrong password returns "0001" in the reply, while an empty one throws.
            Assert.Equal("0001", platform.AGLogin(Credentials.CRMerchantCode, "wrong").Value.CRRespCode);
            Assert.Throws<Exception>(() => platform.AGLogin(Credentials.CRMerchantCode, ""));
            // Creating an existing member returns "0003", while an empty member name throws.
            Assert.Equal("0003", platform.CreateMember(null, name, "pw123").Value.CRRespCode);
            Assert.Throws<Exception>(() => platform.CreateMember(null, "", "pw123"));
            // Withdrawing 10 from a zero balance gives Code.Fail with "0005". Depositing to an
            // unknown member gives "0004", and an empty pay number throws.
            var withdraw = platform.Withdraw(null, name, 10, StandInFixture.NewName("p"));
            Assert.Equal((Code.Fail, "0005"), (withdraw.Code, withdraw.Value.CRRespCode));
            Assert.Equal("0004", platform.Deposit(null, StandInFixture.NewName("cr"), 10, StandInFixture.NewName("p")).Value.CRRespCode);
            Assert.Throws<Exception>(() => platform.Deposit(null, name, 10, ""));
            // An unknown pay number gives "0007", and reading an unknown member's balance fails.
            Assert.Equal("0007", platform.ChkTransInfo(null, name, StandInFixture.NewName("p")).Value.CRRespCode);
            Assert.Equal(Code.Fail, platform.ChkMemberBalance(null, StandInFixture.NewName("cr")).Code);
            Assert.Throws<Exception>(() => Factory.CR(new CRSetting { Enable = true }));
        }
    }
}
