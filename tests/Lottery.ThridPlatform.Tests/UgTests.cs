using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ug;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class UgTests
    {
        private readonly StandInFixture fixture;
        private readonly IUgPaltform platform;

        public UgTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Ug(Settings(Credentials.UgApiPwd));
        }

        /// <summary>
        /// Settings builds a complete setting from a single ApiPwd, so a second client can be built
        /// that differs only in that password.
        /// </summary>
        private UgSettings Settings(string apiPwd) => new UgSettings
        {
            Enable = true,
            ApiPwd = apiPwd,
            GameID = "1",
            WebType = Credentials.UgWebType,
            Language = "CH",
            PageStyle = "SP1",
            Currency = Credentials.UgCurrency,
            UgUrl = fixture.Server.Url("Ug")
        };

        private string NewPlayer(decimal deposit = 0)
        {
            var name = StandInFixture.NewName("ug");
            // On success Register's Result is the account name itself, which serves as the success
            // check here.
            Assert.Equal(name, platform.Register(name, "nick").XmlData.Result);
            if (deposit > 0)
            {
                // Direction 0 is the deposit used across this class and 1 is the withdrawal, as
                // Transfer_InAndOut_MovesTheBalance shows. The last argument is null throughout.
                platform.Transfer(name, StandInFixture.NewName("s"), deposit, 0, null);
            }
            return name;
        }

        /// <summary>
        /// Feed stores the name both as the record's owner and as Account in the payload. agentId
        /// defaults to 0 for tests that do not query by agent.
        /// </summary>
        private BetRecord Feed(string name, DateTime time, long betId, int status, decimal betAmount, decimal win, int agentId = 0)
        {
            return fixture.Server.AddBetRecord("Ug", name, time, new { BetID = betId, Account = name, Status = status, BetAmount = betAmount, Win = win, AgentID = agentId });
        }

        [Fact]
        public void Register_AndRegisterByAgent_CreateAccounts()
        {
            NewPlayer();
            var byAgent = StandInFixture.NewName("uga");
            // Currency "USD" with agent 7 is accepted here, while currency "XXX" is refused in
            // Refusals_AndFailureReplies.
            var result = platform.RegisterByAgent(byAgent, "nick", "USD", 7);
            Assert.Equal(("000000", byAgent), (result.XmlData.ErrCode, result.XmlData.Result));
            Assert.Equal(0m, platform.GetBalance(byAgent).XmlData.Result.Balance);
        }

        [Fact]
        public void Login_AndLogin1_ReturnLaunchUrls()
        {
            var name = NewPlayer();
            // Login leaves odds empty in the URL, while Login1 fills it from its third argument,
            // "HK".
            Assert.Equal($"{fixture.Server.Url("Ug")}/play?account={name}&lang=CH&ip=1.2.3.4&odds=", platform.Login(name, "1.2.3.4").XmlData.Result);
            Assert.EndsWith($"account={name}&lang=CH&ip=5.6.7.8&odds=HK", platform.Login1(name, "5.6.7.8", "HK").XmlData.Result);
        }

        [Fact]
        public void LogOut_TakesThePlayerOffline()
        {
            var name = NewPlayer();
            platform.Login(name, "1.2.3.4");
            Assert.Equal("True", platform.LogOut(name).XmlData.Result);
            // After LogOut, the online-member list for this player must be empty.
            Assert.Empty(platform.GetOnlineMember(name).XmlData.Result.Account);
        }

        [Fact]
        public void MemberStatus_ReadsOnlineAndUpdatedStatus()
        {
            var name = NewPlayer();
            platform.Login(name, "1.2.3.4");
            Assert.Equal(new[] { name }, platform.GetOnlineMember(name).XmlData.Result.Account);
            // UpdateStatus(name, true, false) must read back through GetStatus as Closed true and
            // Paused false.
            platform.UpdateStatus(name, true, false);
            var status = platform.GetStatus(name).XmlData.Result;
            Assert.Equal((true, false), (status.Closed, status.Paused));
        }

        [Fact]
        public void Transfer_InAndOut_MovesTheBalance()
        {
            var name = NewPlayer();
            // Depositing 80 into a fresh account gives a balance of 80. Withdrawing 30 with
            // direction 1 then echoes the account, serial and amount, and leaves 50.
            Assert.Equal(80m, platform.Transfer(name, StandInFixture.NewName("s"), 80, 0, null).XmlData.Result.Balance);
            var serial = StandInFixture.NewName("s");
            var result = platform.Transfer(name, serial, 30, 1, null).XmlData.Result;
            Assert.Equal((name, serial, 30m, 50m), (result.Account, result.SerialNumber, result.Amount, result.Balance));
        }

        [Fact]
        public void CheckTransfer_FindsTheTransferBySerialAndByAccount()
        {
            var name = NewPlayer();
            var serial = StandInFixture.NewName("s");
            platform.Transfer(name, serial, 25, 0, null);
            // CheckTransfer returns the amount as the string "25", and CheckTransferByAccount
            // finds the same transfer within a two-hour window around now.
            Assert.Equal("25", platform.CheckTransfer(name, serial).XmlData.Result);
            var item = Assert.Single(platform.CheckTransferByAccount(name, DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)).XmlData.Result.Items);
            Assert.Equal((name, serial, 25m), (item.Account, item.SerialNumber, item.Amount));
        }

        [Fact]
        public void GetBalance_AndByDateTime_ReadTheDeposit()
        {
            var name = NewPlayer(50);
            var balance = platform.GetBalance(name).XmlData.Result;
            Assert.Equal((name, 50m), (balance.Account, balance.Balance));
            // The reply can list other accounts, so the item is picked out by account name.
            var items = platform.GetBalanceByDateTime(name, DateTime.Now.AddMinutes(-1)).XmlData.Result.Item;
            Assert.Equal(50m, Assert.Single(items, i => i.Account == name).Balance);
        }

        [Fact]
        public void BetSheets_FilterByAccountStatusTimeIdSortAndAgent()
        {
            var name = NewPlayer();
            var time = new DateTime(2002, 5, 6, 10, 0, 0);
            // Random bet and agent ids keep this test's records apart from others on the shared
            // server. Both bets share the same agent.
            var betId = Random.Shared.NextInt64(1, long.MaxValue);
            var agentId = Random.Shared.Next(1, int.MaxValue);
            // The first bet is at 10:00 with status 1 and the second at 10:40 with status 0.
            var first = Feed(name, time, betId, 1, 10, 5, agentId);
            Feed(name, time.AddMinutes(40), betId + 1, 0, 20, 0, agentId);
            long[] Ids(IEnumerable<Platforms.Ug.Dto.Bet> bets) => bets.Select(b => b.BetID).ToArray();
            // The window from 09:59 to 10:20 excludes the 10:40 bet, so only the first id comes
            // back.
            Assert.Equal(new[] { betId }, Ids(platform.GetBetSheet(name, 0, 1, time.AddMinutes(-1), time.AddMinutes(20)).XmlData.Result.BetList[0].Bet));
            Assert.Equal(new[] { betId + 1 }, Ids(platform.GetBetSheetByBetId(betId + 1).XmlData.Result.BetList[0].Bet));
            // This query returns only the second bet, the one fed with status 0.
            Assert.Equal(new[] { betId + 1 }, Ids(platform.GetBetSheetByReport(name, 0, time).XmlData.Result.BetList[0].Bet));
            // Starting from the first record's Version, both the by-sort and the by-agent queries
            // return the two bets in the order they were fed.
            Assert.Equal(new[] { betId, betId + 1 }, Ids(platform.GetBetSheetBySort(first.Version, 2).XmlData.Result.Bet));
            Assert.Equal(new[] { betId, betId + 1 }, Ids(platform.GetBetSheetByAgent(agentId, first.Version, 5).XmlData.Result.Bet));
        }

        [Fact]
        public void BetTotals_SumByStatus()
        {
            var name = NewPlayer();
            var time = new DateTime(2003, 7, 8, 12, 0, 0);
            // The seeded bets are 10 and 20 with status 1 and wins of 5 and -20, plus 7 with
            // status 0.
            Feed(name, time, 1, 1, 10, 5);
            Feed(name, time.AddHours(1), 2, 1, 20, -20);
            Feed(name, time.AddHours(2), 3, 0, 7, 0);
            var totals = platform.GetBetTotal(name, time, time.AddDays(1)).XmlData.Result.Bets.BetTotalByStatusDto;
            // Status 1 sums 10 + 20 = 30 over 2 bets, and status 0 has 7 over 1 bet. The by-status
            // call for status 1 also sums the wins, 5 + (-20) = -15.
            Assert.Equal(new[] { (1, 30m, 2), (0, 7m, 1) }, totals.Select(t => (t.Status, t.BetAmount, t.Count)));
            var settled = platform.GetBetTotalByStatus(name, 1, time, time.AddDays(1)).XmlData.Result;
            Assert.Equal((name, 30m, -15m, 2), (settled.Account, settled.BetAmount, settled.Win, settled.Count));
        }

        [Fact]
        public void MemberLimit_ReadsWhatWasSet()
        {
            var name = NewPlayer();
            // The two arrays are read back joined with commas, so { "A", "B" } becomes "A,B",
            // while every number must come back exactly as set.
            Assert.Equal("000000", platform.UpdateMemberLimitBySport(name, 3, 10, 1000, 5000, 20, 500, new[] { "A", "B" }, new[] { "HK" }).XmlData.ErrCode);
            var limit = platform.GetMemberLimitBySport(name, 3).XmlData.Result;
            Assert.Equal((3, 10, 1000, 5000, 20, 500, "A,B", "HK"), (limit.SportID, limit.MinBet, limit.MaxBet, limit.PerMaxBet, limit.MixMinBet, limit.MixMaxBet, limit.GroupComm, limit.OddsStyle));
        }

        [Fact]
        public void NameMapping_AnswersTheRequestedIds()
        {
            // League and team names come back built from the requested ids, such as "League 3" and
            // "球队5", without any seeding. Only the match result needs a seeded record, stored
            // under the "results" owner.
            var matchId = Random.Shared.Next(1, int.MaxValue);
            fixture.Server.AddBetRecord("Ug", "results", DateTime.Now, new { MatchID = matchId, HalfScore = "1:0", FullScore = "2:1", FullState = true });
            Assert.Equal(new[] { "League 3", "League 4" }, platform.GetLeagueName(new[] { 3, 4 }).XmlData.Result.League.Select(l => l.EN));
            Assert.Equal((5, "球队5"), platform.GetTeamName(new[] { 5 }).XmlData.Result.Team.Select(t => (t.TeamID, t.CH)).Single());
            var match = Assert.Single(platform.GetMatchResult(new[] { matchId }).XmlData.Result.Match);
            Assert.Equal((matchId, "2:1", true), (match.MatchID, match.FullScore, match.FullState));
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer(10);
            var serial = StandInFixture.NewName("s");
            // This block asserts only non-success, for an empty name, currency "XXX", a zero
            // amount, direction 2, a bet-sheet window starting now, an eight-day total range, and
            // odds "XX".
            Assert.NotEqual(Code.Success, platform.Register("", "nick").Code);
            Assert.NotEqual(Code.Success, platform.RegisterByAgent(StandInFixture.NewName("u"), "nick", "XXX", 1).Code);
            Assert.NotEqual(Code.Success, platform.Transfer(name, serial, 0, 0, null).Code);
            Assert.NotEqual(Code.Success, platform.Transfer(name, serial, 5, 2, null).Code);
            Assert.NotEqual(Code.Success, platform.GetBetSheet(name, 0, 1, DateTime.Now, DateTime.Now.AddMinutes(30)).Code);
            Assert.NotEqual(Code.Success, platform.GetBetTotal(name, DateTime.Now, DateTime.Now.AddDays(8)).Code);
            Assert.NotEqual(Code.Success, platform.Login1(name, "1.2.3.4", "XX").Code);
            // A setting with only Enable, ApiPwd and GameID makes the factory throw.
            Assert.Throws<Exception>(() => Factory.Ug(new UgSettings { Enable = true, ApiPwd = "p", GameID = "9" }));
            // From here on, exact ErrCodes are checked, first for a duplicate registration and
            // then for withdrawing 11 out of the 10 deposited.
            Assert.Equal("100003", platform.Register(name, "nick").XmlData.ErrCode);
            Assert.Equal("300004", platform.Transfer(name, serial, 11, 1, null).XmlData.ErrCode);
            // This deposit of 1 takes the serial, so the identical call after it is refused.
            platform.Transfer(name, serial, 1, 0, null);
            Assert.Equal("300003", platform.Transfer(name, serial, 1, 0, null).XmlData.ErrCode);
            // The last checks pin the codes for an unknown serial, an unknown account, sport 9
            // with no limit set, and a client built with the ApiPwd "wrong".
            Assert.Equal("400001", platform.CheckTransfer(name, StandInFixture.NewName("unknown")).XmlData.ErrCode);
            Assert.Equal("010001", platform.GetBalance(StandInFixture.NewName("unknown")).XmlData.ErrCode);
            Assert.Equal("600001", platform.GetMemberLimitBySport(name, 9).XmlData.ErrCode);
            Assert.Equal("000004", Factory.Ug(Settings("wrong")).GetStatus(name).XmlData.ErrCode);
        }
    }
}
