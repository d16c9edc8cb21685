/*
 * Tests the Ebet platform client against the fixture's "Ebet" route, using two freshly generated
 * RSA key pairs. The client receives MerchantKey as a Base64 PKCS#8 private key and PlatformKey as
 * a Base64 SubjectPublicKeyInfo public key. A test can therefore produce a signature the client
 * accepts by signing with PlatformKey. Failures come back through InnerMessage. A server status
 * code the client does not map is reported as a fixed prefix followed by the code. Only an
 * incomplete setting throws, and it throws from the factory.
 */
using System.Security.Cryptography;
using System.Text;
using GameServer;
using Lottery.Lib.Response;
using Lottery.ThridPlatform.Platforms.Ebet;

namespace Lottery.ThridPlatform.Tests
{
    [Collection("stand-in")]
    public class EbetTests
    {
        /// <summary>The merchant's key (signs requests) and the platform's key (signs its register/login requests).</summary>
        private static readonly RSA MerchantKey = RSA.Create(1024), PlatformKey = RSA.Create(1024);

        private readonly StandInFixture fixture;
        private readonly IEbetPlatform platform;

        public EbetTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            platform = Factory.Ebet(new EbetSetting
            {
                Enable = true,
                ChannelId = Credentials.EbetChannelId,
                ApiUrl = fixture.Server.Url("Ebet"),
                PriKey = Convert.ToBase64String(MerchantKey.ExportPkcs8PrivateKey()),
                PubKey = Convert.ToBase64String(PlatformKey.ExportSubjectPublicKeyInfo())
            });
        }

        /// <summary>
        /// Registers a fresh name and expects "200". When deposit is positive it also transfers
        /// that amount in under a fresh request id.
        /// </summary>
        private string NewPlayer(decimal deposit = 0)
        {
            var name = StandInFixture.NewName("eb");
            Assert.Equal("200", platform.RegistUser(name).Value);
            if (deposit > 0)
            {
                Assert.Equal(Code.Success, platform.Transfer(name, deposit, StandInFixture.NewName("EBET")).Code);
            }
            return name;
        }

        [Fact]
        public void RegistUser_CreatesAccountWithZeroBalance()
        {
            var name = NewPlayer();
            var info = platform.GetUserInfo(name).Value;
            Assert.Equal(name, info.Username);
            // Money is a string, so it is parsed before comparing with 0.
            Assert.Equal(0m, decimal.Parse(info.Money));
        }

        [Fact]
        public void PlayerLaunch_ReturnsLaunchUrlForPlayer()
        {
            var name = NewPlayer();
            Assert.Equal($"{fixture.Server.Url("Ebet")}/play?username={name}&language=ZH_CN&platform=0", platform.PlayerLaunch(name, "1.2.3.4").Value);
        }

        [Fact]
        public void GetUserInfo_ReadsDepositedAmount()
        {
            var name = NewPlayer(50);
            // Wallet[0] holds the deposited 50.
            Assert.Equal(50m, decimal.Parse(platform.GetUserInfo(name).Value.Wallet[0].Money));
        }

        [Fact]
        public void Transfer_DepositsThenWithdraws()
        {
            var name = NewPlayer(80);
            var reqId = StandInFixture.NewName("EBET");
            // typeId 1 withdraws, so 80 less 30 leaves 50. Without typeId, Transfer deposits, as
            // NewPlayer relies on.
            var result = platform.Transfer(name, 30, reqId, typeId: 1).Value;
            Assert.Equal(reqId, result.RechargeReqId);
            Assert.Equal(50m, decimal.Parse(result.Money));
        }

        [Fact]
        public void GetTransferStatus_FindsTheTransfer()
        {
            var name = NewPlayer();
            var reqId = StandInFixture.NewName("EBET");
            platform.Transfer(name, 25, reqId);
            var status = platform.GetTransferStatus(reqId).Value;
            Assert.Equal(reqId, status.RechargeReqId);
            // Status "200" marks the found transfer.
            Assert.Equal("200", status.Status);
        }

        [Fact]
        public void GetBetHistory_ReturnsRecordsInRange()
        {
            var time = new DateTime(2002, 4, 5, 10, 0, 0);
            // The query bounds are strings, and only the first record falls between 09:00 and
            // 11:00. Its betMap entries come back as nested BetMap items.
            fixture.Server.AddBetRecord("Ebet", "ebp", time, new { betHistoryId = "in-range", bet = 10m, betMap = new[] { new { betType = "1", betMoney = 10m } } });
            fixture.Server.AddBetRecord("Ebet", "ebp", time.AddDays(1), new { betHistoryId = "after-range", bet = 20m });
            var response = platform.GetBetHistory("2002-04-05 09:00:00", "2002-04-05 11:00:00").Value;
            Assert.Equal("1", response.Count);
            Assert.Equal("in-range", response.Bethistories.Single().BetHistoryId);
            Assert.Equal(10m, response.Bethistories[0].BetMap[0].BetMoney);
        }

        [Fact]
        public void CheckRegisterOrLoginReq_AcceptsThePlatformsSignature()
        {
            // Unix seconds, not milliseconds.
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            var token = StandInFixture.NewName("tok");
            // Signs the timestamp followed by the token using MD5 and PKCS#1 padding. The client
            // checks this against PubKey and returns 200 when it accepts.
            var signature = Convert.ToBase64String(PlatformKey.SignData(Encoding.UTF8.GetBytes(timestamp + token), HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1));
            Assert.Equal(200, platform.CheckRegisterOrLoginReq(timestamp, token, signature).Value);
        }

        [Fact]
        public void Refusals_AndFailureReplies_Fail()
        {
            var name = NewPlayer(10);
            // The signature covers "1other", but the check joins "1" and "token", so verification
            // fails.
            var signature = Convert.ToBase64String(PlatformKey.SignData(Encoding.UTF8.GetBytes("1other"), HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1));
            Assert.Equal("签名验证失败", platform.CheckRegisterOrLoginReq("1", "token", signature).InnerMessage);
            Assert.Equal("【用户登入名】 必须传参", platform.RegistUser("").InnerMessage);
            Assert.Equal("【充值请求单号】 必须传参", platform.Transfer(name, 10, "").InnerMessage);
            // Registering again returns 409, which the client reports as an unknown status code.
            // Overdrawing 11 from a balance of 10 gives 4026, and an unknown request id gives 404.
            Assert.Equal("未知状态码：409", platform.RegistUser(name).InnerMessage);
            Assert.Equal("用户不存在", platform.PlayerLaunch(StandInFixture.NewName("nobody"), "1.2.3.4").InnerMessage);
            Assert.Equal("未知状态码：4026", platform.Transfer(name, 11, StandInFixture.NewName("EBET"), typeId: 1).InnerMessage);
            Assert.Equal("未知状态码：404", platform.GetTransferStatus(StandInFixture.NewName("unknown")).InnerMessage);
            Assert.Throws<Exception>(() => Factory.Ebet(new EbetSetting { Enable = true }));
        }
    }
}
