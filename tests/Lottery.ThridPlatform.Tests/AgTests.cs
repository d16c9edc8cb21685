using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ag;
using Lottery.ThridPlatform.Platforms.Ag.Dto;

namespace Lottery.ThridPlatform.Tests
{
    /// <summary>
    /// Test classes in one xUnit collection do not run in parallel with each other, and the
    /// StandInFixture comes in through the constructor.
    /// </summary>
    [Collection("stand-in")]
    public class AgTests
    {
        private readonly StandInFixture fixture;
        private readonly AgSettings settings;

        public AgTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            // AppUrl and GameUrl both point at the server's Ag path, and the keys come from
            // Credentials; 716 shows that leaving out DesKey makes Factory.Ag throw for Agq.
            settings = new AgSettings { Cagent = Credentials.AgCagent, Md5Key = Credentials.AgMd5Key, DesKey = Credentials.AgDesKey, AppUrl = fixture.Server.Url("Ag"), GameUrl = fixture.Server.Url("Ag") + "/game" };
        }

        /// <summary>
        /// Holds every member of AgPlatformType, so each [Theory] using it runs once per platform
        /// type, and a new enum member adds a case to all of them.
        /// </summary>
        public static TheoryData<AgPlatformType> Types => new TheoryData<AgPlatformType>(Enum.GetValues<AgPlatformType>());

        /// <summary>Unique 8-digit bill number (Nmge takes at most 8 digits).</summary>
        private static string NewBillNo() => Random.Shared.Next(10000000, 99999999).ToString();

        /// <summary>
        /// The password "pass123" is 7 letters and digits, inside Bbin's 6-12 rule, and AcType "1"
        /// avoids the trial accounts that Agin refuses.
        /// </summary>
        private static GameAccoutRequest Account(string name) => new GameAccoutRequest { LoginName = name, Password = "pass123", AcType = "1", OddType = "A", Cur = "CNY" };

        private static BalanceRequest Balance(string name) => new BalanceRequest { LoginName = name, Password = "pass123", AcType = "1", Cur = "CNY" };

        private static string NewPlayer(IAgPaltform ag)
        {
            var name = StandInFixture.NewName("ag");
            // Info "0" means the account was created; the assert stops the test here instead of
            // letting it fail later on a missing player.
            Assert.Equal("0", ag.CheckOrCreateGameAccout(Account(name)).AgResponse.Info);
            return name;
        }

        /// <summary>Prepares then confirms a transfer; returns the two replies' info ("prepare,confirm") and the bill number.</summary>
        private static (string Infos, string BillNo) Transfer(IAgPaltform ag, string name, string type, string credit, string billNo = null)
        {
            // Callers pass their own bill number only to hit the length and digit limits;
            // otherwise a random 8-digit one is used (10000000 to 99999998).
            billNo ??= NewBillNo();
            var prepare = ag.PrepareTransferCredit(new PrepareTransferCreditRequest { LoginName = name, Password = "pass123", AcType = "1", BillNo = billNo, Type = type, Credit = credit, Cur = "CNY" });
            // The confirm reuses the prepare's bill number, type and credit, with Flag "1". Infos
            // reads like "0,0" on success, or like "not_enough_credit,invalid_data" when the
            // prepare is refused and the confirm then finds nothing prepared.
            var confirm = ag.TransferCreditConfirm(new TransferCreditConfirmRequest { LoginName = name, Password = "pass123", AcType = "1", BillNo = billNo, Type = type, Credit = credit, Flag = "1", Cur = "CNY" });
            return (prepare.AgResponse.Info + "," + confirm.AgResponse.Info, billNo);
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void CheckOrCreateGameAccout_CreatesThenFindsAccount(AgPlatformType type)
        {
            var ag = Factory.Ag(settings, type);
            var name = NewPlayer(ag);
            // A second call with an existing name also gives "0", and a fresh account's balance
            // reads "0".
            Assert.Equal("0", ag.CheckOrCreateGameAccout(Account(name)).AgResponse.Info);
            Assert.Equal("0", ag.GetBalance(Balance(name)).AgResponse.Info);
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void GetBalance_ReadsDepositedAmount(AgPlatformType type)
        {
            var ag = Factory.Ag(settings, type);
            var name = NewPlayer(ag);
            Transfer(ag, name, "IN", "42.5");
            var result = ag.GetBalance(Balance(name));
            Assert.Equal(Code.Success, result.Code);
            // The balance comes back with no trailing zeros: 42.5 deposited reads "42.5", and 30
            // reads "30".
            Assert.Equal("42.5", result.AgResponse.Info);
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void Deposit_InTwoSteps_AddsToBalance(AgPlatformType type)
        {
            var ag = Factory.Ag(settings, type);
            var name = NewPlayer(ag);
            Assert.Equal("0,0", Transfer(ag, name, "IN", "30").Infos);
            Assert.Equal("30", ag.GetBalance(Balance(name)).AgResponse.Info);
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void Withdraw_InTwoSteps_TakesFromBalance(AgPlatformType type)
        {
            var ag = Factory.Ag(settings, type);
            var name = NewPlayer(ag);
            Transfer(ag, name, "IN", "80");
            Assert.Equal("0,0", Transfer(ag, name, "OUT", "30").Infos);
            // 80 in, then 30 out, leaves 50.
            Assert.Equal("50", ag.GetBalance(Balance(name)).AgResponse.Info);
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void QueryOrderStatus_FindsTheTransfer(AgPlatformType type)
        {
            var ag = Factory.Ag(settings, type);
            var name = NewPlayer(ag);
            var billNo = Transfer(ag, name, "IN", "25").BillNo;
            var response = ag.QueryOrderStatus(new QueryOrderStatusRequest { AcType = "1", BillNo = billNo, Cur = "CNY" }).AgResponse;
            // The request carries no login name, so the order is found by bill number alone. Msg
            // then echoes player, direction and credit.
            Assert.Equal(("0", $"{name},IN,25"), (response.Info, response.Msg));
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void ForwardGame_ReturnsLaunchUrl(AgPlatformType type)
        {
            var ag = Factory.Ag(settings, type);
            var name = NewPlayer(ag);
            var request = new ForwardGameRequest { LoginName = name, Password = "pass123", AcType = "1", Dm = "example.com", Sid = "AG" + NewBillNo(), Lang = "1", GameType = "BAC", OddType = "A", Cur = "CNY" };
            // The launch URL is expected on the server's Ag path under /play, carrying loginname,
            // gameType, lang and sid from the request.
            Assert.Equal($"{fixture.Server.Url("Ag")}/play?loginname={name}&gameType=BAC&lang=1&sid={request.Sid}", ag.ForwardGame(request).AgResponse.Info);
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            // Only Agin gets a player and 10 credits; the last check at 713 shows that no refused
            // call below changed that balance.
            var agin = Factory.Ag(settings, AgPlatformType.Agin);
            var bbin = Factory.Ag(settings, AgPlatformType.Bbin);
            var nmge = Factory.Ag(settings, AgPlatformType.Nmge);
            var name = NewPlayer(agin);
            Transfer(agin, name, "IN", "10");
            // Agin: no trial accounts (AcType 0), no decimals when withdrawing
            var trial = Account(name);
            trial.AcType = "0";
            // Assert.Throws<Exception> passes only for exactly System.Exception, not for a derived
            // type.
            Assert.Throws<Exception>(() => agin.CheckOrCreateGameAccout(trial));
            Assert.Throws<Exception>(() => Transfer(agin, name, "OUT", "1.5"));
            // Bbin: password of 6-12 letters, digits or '-'; bill numbers of at most 19 digits. Nmge: at most 8 digits
            var shortPassword = Account(StandInFixture.NewName("ag"));
            shortPassword.Password = "abc";
            Assert.Throws<Exception>(() => bbin.CheckOrCreateGameAccout(shortPassword));
            Assert.Throws<Exception>(() => Transfer(bbin, name, "IN", "1", "12345678901234567890"));
            Assert.Throws<Exception>(() => Transfer(nmge, name, "IN", "1", "123456789"));
            Assert.Throws<Exception>(() => Transfer(nmge, name, "IN", "1", "no-digits"));
            // checkers
            shortPassword.Password = "bad password!";
            // The reused request now has a password with a space and '!'. Here, and in the
            // following checks, the call returns a result instead of throwing, and the test pins
            // the Code or the null AgResponse that each case gives.
            Assert.Equal(Code.FailServer, agin.CheckOrCreateGameAccout(shortPassword).Code);
            var badCurrency = Balance(name);
            badCurrency.Cur = "XXX";
            Assert.Equal(Code.Fail, agin.GetBalance(badCurrency).Code);
            // A lower-case type and a one-letter password give a result with no AgResponse.
            Assert.Null(agin.PrepareTransferCredit(new PrepareTransferCreditRequest { LoginName = name, Password = "p", AcType = "1", BillNo = NewBillNo(), Type = "in", Credit = "1", Cur = "CNY" }).AgResponse);
            Assert.Null(agin.QueryOrderStatus(new QueryOrderStatusRequest { AcType = "1", Cur = "CNY" }).AgResponse);
            // the platform's failure replies
            Assert.Equal("account_not_exist", agin.GetBalance(Balance(StandInFixture.NewName("unknown"))).AgResponse.Info);
            // Withdrawing 11 from 10 is refused at the prepare step, so the confirm that follows
            // finds no prepared bill.
            Assert.Equal("not_enough_credit,invalid_data", Transfer(agin, name, "OUT", "11").Infos);
            Assert.Equal("invalid_data", agin.TransferCreditConfirm(new TransferCreditConfirmRequest { LoginName = name, Password = "p", AcType = "1", BillNo = NewBillNo(), Type = "IN", Credit = "1", Flag = "1", Cur = "CNY" }).AgResponse.Info);
            // An unknown bill number gives info "2".
            Assert.Equal("2", agin.QueryOrderStatus(new QueryOrderStatusRequest { AcType = "1", BillNo = NewBillNo(), Cur = "CNY" }).AgResponse.Info);
            // Still 10: the 1.5 withdrawal threw and the 11 withdrawal was refused.
            Assert.Equal("10", agin.GetBalance(Balance(name)).AgResponse.Info);
            // settings
            Assert.Null(Factory.Ag(settings, (AgPlatformType)99));
            Assert.Throws<Exception>(() => Factory.Ag(new AgSettings { Cagent = "c", Md5Key = "m", AppUrl = settings.AppUrl, GameUrl = settings.GameUrl }, AgPlatformType.Agq));
        }
    }
}
