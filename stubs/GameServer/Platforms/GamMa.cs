// Stand-in for the GamMa server: GET ?agent=&timestamp=&param=&key=[&enter=] with param = base64url(AES-CFB128(IV + JSON
// {t, m, c}, AesKey, IV)); top-level JSON replies {e, t, m, ...}, bet records as parallel arrays in c. Class 1 in, 2 out.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class GamMa : IPlatform
    {
        private const string Iv = "8fjg2487ahoasjxi";

        private static readonly string[] Columns = { "OrderID", "ChangeTime", "CasinoID", "RoomID", "DeskID", "Income", "Prize", "Outcome", "Revenue", "PlayerAccount", "Position", "CardBox" };

        public string Name => "GamMa";

        public Reply Handle(Request request, State state)
        {
            var text = request.Query["param"].Replace('-', '+').Replace('_', '/');
            var aes = Aes.Create();
            aes.Key = Encoding.ASCII.GetBytes(Credentials.GamMaAesKey);
            var plain = aes.DecryptCfb(Convert.FromBase64String(text.PadRight((text.Length + 3) / 4 * 4, '=')), Encoding.ASCII.GetBytes(Iv), PaddingMode.PKCS7, 128);
            var p = JsonDocument.Parse(Encoding.UTF8.GetString(plain).Substring(Iv.Length)).RootElement;
            string t = p.GetProperty("t").GetString(), m = p.GetProperty("m").GetString();
            var c = p.TryGetProperty("c", out var body) ? body : default;
            string C(string name) => c.GetProperty(name).ToString();
            Reply E(string e, object value = null) => Reply.Json(new { e, t, m, c = value });
            if (request.Query["agent"] != Credentials.GamMaAgent)
            {
                return E("141");
            }
            switch (t + "/" + m)
            {
                case "customer/join":
                    state.AddPlayer(Name, C("Account"));
                    return Reply.Json(new { e = "0", t, m, URL = $"{request.BaseAddress}/GamMa/game?account={C("Account")}&coin={C("Coin")}&enter={request.Query["enter"]}", OrderID = C("OrderID") });
                case "customer/transaction":
                    if (C("Class") != "1" && C("Class") != "2")
                    {
                        return E("131");
                    }
                    var outcome = state.Transfer(Name, C("TargetAccount"), C("OrderID"), c.GetProperty("Coin").GetDecimal(), C("Class") == "1", out var order);
                    return E(outcome switch { TransferOutcome.Done => "0", TransferOutcome.UnknownPlayer => "123", TransferOutcome.NotEnoughBalance => "105", _ => "116" }, order?.After.ToString());
                case "transaction/one":
                    var found = state.FindOrder(Name, C("OrderID"));
                    return found == null ? E("145") : E("0", new { Status = found.Status == "success" ? "1" : "7322", AfterCoin = found.After.ToString(), Class = found.Deposit ? "1" : "2", Coin = found.Amount.ToString(), CreateTime = found.Time.ToString("s") });
                case "customer/coin":
                    var balance = state.Balance(Name, C("Account"))?.ToString();
                    return balance == null ? E("123") : E("0", new { Status = "1", TotalCoin = balance, FreeCoin = balance });
                case "result/summary":
                    var start = DateTimeOffset.Parse(p.GetProperty("StartDate").GetString()).LocalDateTime;
                    var end = DateTimeOffset.Parse(p.GetProperty("EndDate").GetString()).LocalDateTime;
                    var records = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    return Reply.Json(new { e = "0", t, m, StartDate = start, EndDate = end, c = KaiYuan.Arrays(records, Columns, "PlayerAccount", "ChangeTime") });
                default:
                    return E("106");
            }
        }
    }
}
