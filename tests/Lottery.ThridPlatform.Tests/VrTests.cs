/*
 * Exercises the VR platform client against the fixture's server at its "Vr" address. Where a query
 * needs data, a test first seeds bet, chase, tip or channel records on the server under a "Vr/..."
 * path, then checks the reply the client decodes. Crypt mirrors the server's AES scheme. That lets
 * tests read the encrypted login URL and merchant answers, and build encrypted notifications for
 * Deduct and Deposit, whose callbacks work on a local wallet. NewPlayer asserts that creation
 * succeeded, so every later call in a test relies on that first CreateUser.
 */
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Vr;
using Lottery.ThridPlatform.Platforms.Vr.Dto;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class VrTests
    {
        private readonly StandInFixture fixture;
        /// <summary>
        /// The client under test, built anew for each test instance; every call reaches the fixture
        /// server's "Vr" address through it.
        /// </summary>
        private readonly IVrPaltform platform;

        public VrTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            // The factory needs the URL, version, id and key; the last test shows that settings
            // holding only Enable make it throw.
            platform = Factory.Vr(new VrSettings
            {
                Enable = true,
                RemoteUrl = fixture.Server.Url("Vr"),
                Version = Credentials.VrVersion,
                Id = Credentials.VrId,
                Key = Credentials.VrKey
            });
        }

        /// <summary>
        /// Fails the test at once unless the platform answers ErrorCode "0", a string rather than a
        /// number, so callers can rely on the player existing.
        /// </summary>
        private string NewPlayer()
        {
            var name = StandInFixture.NewName("vr");
            Assert.Equal("0", platform.CreateUser(new UserRequest { PlayerName = name }).Value.ErrorCode);
            return name;
        }

        /// <summary>
        /// For example, 2001-06-01 12:00 becomes "2001-06-01T12:00:00Z". The Z is a literal, so the
        /// clock value is written as given with no UTC conversion, and the invariant culture keeps
        /// the digits and separators fixed.
        /// </summary>
        private static string Time(DateTime time) => time.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

        /// <summary>AES-ECB-PKCS7 with the VR key, Base64 text, as the VR server encrypts.</summary>
        private static string Crypt(string text, bool encrypt)
        {
            // The key is the UTF-8 bytes of the VR key, so it must come to 16, 24 or 32 bytes or
            // setting Key throws; ECB takes no IV, so equal plaintexts give equal Base64 text.
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.VrKey);
            // Decrypting decodes Base64 first, so text that isn't Base64 throws FormatException
            // before AES runs, and a wrong key or bad padding throws CryptographicException.
            return encrypt
                ? Convert.ToBase64String(aes.EncryptEcb(Encoding.UTF8.GetBytes(text), PaddingMode.PKCS7))
                : Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(text), PaddingMode.PKCS7));
        }

        /// <summary>The merchant's answer to a pushed notification, decrypted.</summary>
        private static JsonElement Answer(VrResult<string> result) => JsonDocument.Parse(Crypt(result.Value, false)).RootElement;

        [Fact]
        public void LoginValidate_BuildsUrlWithEncryptedLogin()
        {
            var url = platform.LoginValidate(new LoginRequest { PlayerName = "vrlogin1", LoginTime = "2020-01-02T03:04:05Z", ChannelId = 2 }).Value;
            var prefix = $"{fixture.Server.Url("Vr")}/Account/LoginValidate?version={Credentials.VrVersion}&id={Credentials.VrId}&data=";
            Assert.StartsWith(prefix, url);
            // The Base64 text can contain '+', '/' and '=', which arrive escaped in the URL, so it
            // is URL-decoded before decrypting. The decrypted query must list channelId, loginTime
            // and playerName in that order.
            Assert.Equal("channelId=2&loginTime=2020-01-02T03:04:05Z&playerName=vrlogin1", Crypt(WebUtility.UrlDecode(url.Substring(prefix.Length)), false));
        }

        [Fact]
        public void CreateUser_AnswersCode0ForANewPlayer()
        {
            Assert.Equal("0", platform.CreateUser(new UserRequest { PlayerName = StandInFixture.NewName("vr") }).Value.ErrorCode);
        }

        [Fact]
        public void KickUser_AnswersCode0ForAnExistingPlayer()
        {
            Assert.Equal("0", platform.KickUser(new UserRequest { PlayerName = NewPlayer() }).Value.ErrorCode);
        }

        [Fact]
        public void Bet_ReturnsThePlayersRecordsInRange()
        {
            var name = NewPlayer();
            var time = new DateTime(2001, 6, 1, 12, 0, 0);
            fixture.Server.AddBetRecord("Vr/Bet", name, time, new { SerialNumber = "in-range", PlayerName = name, Cost = 12.5m });
            fixture.Server.AddBetRecord("Vr/Bet", name, time.AddDays(1), new { SerialNumber = "late", PlayerName = name, Cost = 1m });
            // The window runs from 11:00 to 13:00, so it holds the 12:00 record but not the one a
            // day later, which makes TotalRecords 1.
            var response = platform.Bet(new BetRequest { StartTime = Time(time.AddHours(-1)), EndTime = Time(time.AddHours(1)), ChannelId = -1, PlayerName = name, RecordCountPerPage = 10 }).Value;
            Assert.Equal(1, response.TotalRecords);
            Assert.Equal(12.5m, Assert.Single(response.BetRecords).Cost);
        }

        [Fact]
        public void GameBet_ReturnsOnePageOfRecordsInRange()
        {
            var time = new DateTime(2001, 7, 1, 12, 0, 0);
            fixture.Server.AddBetRecord("Vr/GameBet", "vrgame1", time, new { SerialNumber = "g1" });
            fixture.Server.AddBetRecord("Vr/GameBet", "vrgame1", time.AddMinutes(1), new { SerialNumber = "g2" });
            // Of the two records, only g2, the later one, comes back. So 2 and 1 ask for page 2
            // with one record per page, while TotalRecords still counts both.
            var response = platform.GameBet(Time(time), Time(time.AddHours(1)), 2, 1).Value;
            Assert.Equal(2, response.TotalRecords);
            Assert.Equal("g2", Assert.Single(response.BetRecords).SerialNumber);
        }

        [Fact]
        public void Schedule_ReturnsThePlayersChaseRecords()
        {
            var name = NewPlayer();
            var time = new DateTime(2001, 8, 1, 12, 0, 0);
            fixture.Server.AddBetRecord("Vr/Schedule", name, time, new { SerialNumber = "chase1", PlayerName = name, TotalAmount = 30m });
            var response = platform.Schedule(new ScheduleRequest { StartTime = Time(time.AddHours(-1)), EndTime = Time(time.AddHours(1)), ChannelId = -1, PlayerName = name, RecordCountPerPage = 10 }).Value;
            Assert.Equal(30m, Assert.Single(response.Records).TotalAmount);
        }

        [Fact]
        public void Donate_ReturnsThePlayersTips()
        {
            var name = NewPlayer();
            var time = new DateTime(2001, 9, 1, 12, 0, 0);
            fixture.Server.AddBetRecord("Vr/Donate", name, time, new { SerialNumber = "tip1", PlayerName = name, Cost = 8m, GiftName = "rose" });
            var response = platform.Donate(new DonateRequest { StartTime = Time(time.AddHours(-1)), EndTime = Time(time.AddHours(1)), ChannelId = -1, PlayerName = name, RecordCountPerPage = 10 }).Value;
            Assert.Equal("rose", Assert.Single(response.DonateRecords).GiftName);
        }

        [Fact]
        public void Channel_ListsTheChannelsOpenAtTheTime()
        {
            var code = StandInFixture.NewName("ch");
            // The channel is seeded with an empty player name on 2001-10-01 and queried a day
            // later, so it is open at the requested time.
            fixture.Server.AddBetRecord("Vr/Channel", "", new DateTime(2001, 10, 1), new { ChannelID = 77, ChannelName = "Test channel", ChannelCode = code, ChannelState = 1 });
            var response = platform.Channel(new ChannelRequest { CurrentTime = Time(new DateTime(2001, 10, 2)) }).Value;
            Assert.Contains(response.ChannelDetails, c => c.ChannelCode == code && c.ChannelID == 77);
            // TotalChannels must equal the number of details returned, so this reply is not paged.
            Assert.Equal(response.ChannelDetails.Count, response.TotalChannels);
        }

        [Fact]
        public void Deduct_HandsTheNotificationToTheCallbackAndAnswersSuccess()
        {
            var wallet = 100m;
            // The notification is built as the server would push it, JSON encrypted by Crypt;
            // Deduct is given Type 21 here and Deposit Type 10 below.
            var data = Crypt("{\"NotifyId\":\"n1\",\"Type\":21,\"Cashes\":[{\"SerialNumber\":\"s1\",\"PlayerName\":\"vrpush1\",\"Amount\":30}]}", true);
            // The callback captures wallet, so 100 - 30 = 70 afterwards proves Deduct ran it
            // before returning. Returning an empty Result counts as success and gives ErrorCode 0
            // in the encrypted answer.
            var result = platform.Deduct(data, request => { wallet -= request.Cashes.Sum(c => c.Amount); return new Result(); });
            Assert.Equal(70m, wallet);
            Assert.Equal(0, Answer(result).GetProperty("ErrorCode").GetInt32());
        }

        [Fact]
        public void Deposit_HandsTheNotificationToTheCallbackAndAnswersSuccess()
        {
            var wallet = 100m;
            var data = Crypt("{\"NotifyId\":\"n2\",\"Type\":10,\"ChannelId\":2,\"IssueNumber\":\"20010101\",\"Cashes\":[{\"SerialNumber\":\"s2\",\"PlayerName\":\"vrpush1\",\"Amount\":25,\"PlayerAmount\":125}]}", true);
            // The callback adds Amount (25), not PlayerAmount, so the wallet goes from 100 to 125.
            var result = platform.Deposit(data, request => { wallet += request.Cashes.Sum(c => c.Amount); return new Result(); });
            Assert.Equal(125m, wallet);
            Assert.Equal(0, Answer(result).GetProperty("ErrorCode").GetInt32());
        }

        [Fact]
        public void Refusals_AndFailureReplies()
        {
            var name = NewPlayer();
            // A repeated name and an unknown player are answered with ErrorCodes "18" and "8" on a
            // successful call, not with a failed Code.
            Assert.Equal("18", platform.CreateUser(new UserRequest { PlayerName = name }).Value.ErrorCode);
            Assert.Equal("8", platform.KickUser(new UserRequest { PlayerName = StandInFixture.NewName("vr") }).Value.ErrorCode);
            // These instead fail with Code.Fail: a name containing '!', a login time with no time
            // part, channel 999, a two-day Schedule range where the earlier test used two hours,
            // and a Channel request without CurrentTime.
            Assert.Equal(Code.Fail, platform.CreateUser(new UserRequest { PlayerName = "a!" }).Code);
            Assert.Equal(Code.Fail, platform.LoginValidate(new LoginRequest { PlayerName = name, LoginTime = "2020-01-02" }).Code);
            Assert.Equal(Code.Fail, platform.Bet(new BetRequest { StartTime = Time(DateTime.Now), EndTime = Time(DateTime.Now), ChannelId = 999, PlayerName = name }).Code);
            Assert.Equal(Code.Fail, platform.Schedule(new ScheduleRequest { StartTime = Time(DateTime.Now.AddDays(-2)), EndTime = Time(DateTime.Now), ChannelId = -1, PlayerName = name }).Code);
            Assert.Equal(Code.Fail, platform.Channel(new ChannelRequest()).Code);
            var data = Crypt("{\"NotifyId\":\"n3\",\"Type\":21,\"Cashes\":[]}", true);
            // A Result carrying an InnerMessage counts as a refusal: the answer holds ErrorCode 3
            // and echoes the message under Result.InnerMessage.
            var refused = Answer(platform.Deduct(data, request => new Result { InnerMessage = "balance too low" }));
            Assert.Equal(3, refused.GetProperty("ErrorCode").GetInt32());
            Assert.Equal("balance too low", refused.GetProperty("Result").GetProperty("InnerMessage").GetString());
            // An exception from the callback doesn't escape Deposit; it turns into the same
            // ErrorCode 3 answer.
            Assert.Equal(3, Answer(platform.Deposit(data, request => throw new InvalidOperationException())).GetProperty("ErrorCode").GetInt32());
            // Data that can't be decoded gives Code.FailServer on the result rather than an
            // encrypted answer.
            Assert.Equal(Code.FailServer, platform.Deduct("not base64", request => new Result()).Code);
            // Assert.Throws<Exception> passes only for the exact Exception type, not a subclass,
            // so the factory must throw a plain Exception when nothing but Enable is set.
            Assert.Throws<Exception>(() => Factory.Vr(new VrSettings { Enable = true }));
        }
    }
}
