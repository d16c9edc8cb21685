// Stand-in for the ShaBa (Saba sports, first generation) server: one endpoint; form posts appid, ver and
// params = UrlEncode(UrlEncode(Base64(AES-CBC(JSON {method, ...})))), key = IV = AppKey's first 16 characters;
// replies UrlEncode(Base64(AES-CBC(JSON {code, message, timestamp, data}))).
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class ShaBa : IPlatform
    {
        private const int PageSize = 50;

        private static readonly byte[] Key = Encoding.UTF8.GetBytes(Credentials.ShaBaAppKey.Substring(0, 16));

        public string Name => "ShaBa";

        public Reply Handle(Request request, State state)
        {
            var form = request.Form();
            if (form.GetValueOrDefault("appid") != Credentials.ShaBaAppId)
            {
                return Answer("10001", "appid invalid", null);
            }
            using var aes = Aes.Create();
            aes.Key = Key;
            var json = JsonDocument.Parse(aes.DecryptCbc(Convert.FromBase64String(WebUtility.UrlDecode(form["params"])), Key)).RootElement;
            var method = json.GetProperty("method").GetString();
            var user = json.TryGetProperty("username", out var name) ? name.GetString() : null;
            switch (method)
            {
                case "register":
                    return state.AddPlayer(Name, user) ? Answer("0", "success", new { username = user, alias = user, platform = json.GetProperty("platform").GetString() }) : Answer("20001", "user already exists", null);
                case "login":
                    return state.HasPlayer(Name, user) ? Answer("0", "success", $"{request.BaseAddress}/ShaBa/play?user={user}&device={json.GetProperty("device").GetInt32()}") : UnknownUser();
                case "balance":
                    var balance = state.Balance(Name, user);
                    return balance == null ? UnknownUser() : Answer("0", "success", balance.Value);
                case "put":
                case "get":
                    var outcome = state.Transfer(Name, user, json.GetProperty("orderid").GetString(), json.GetProperty("amount").GetDecimal(), method == "put", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Answer("0", "success", new { type = method, amount = order.Amount.ToString(), tradeid = order.Id }),
                        TransferOutcome.UnknownPlayer => UnknownUser(),
                        TransferOutcome.NotEnoughBalance => Answer("20003", "insufficient balance", null),
                        _ => Answer("20004", "orderid already exists", null)
                    };
                case "raw":
                    long start = json.GetProperty("start").GetInt64(), end = json.GetProperty("end").GetInt64();
                    var page = json.GetProperty("page").GetInt32();
                    var records = state.BetRecords(Name, r => new DateTimeOffset(r.Time).ToUnixTimeSeconds() is var t && t >= start && t <= end);
                    return Answer("0", "success", new { total = records.Count, pageamount = (records.Count + PageSize - 1) / PageSize, page, list = State.Page(records, page, PageSize).Select(r => r.Fields) });
                default:
                    return Answer("10002", "unknown method " + method, null);
            }
        }

        private static Reply UnknownUser() => Answer("20002", "user not found", null);

        private static Reply Answer(string code, string message, object data)
        {
            using var aes = Aes.Create();
            aes.Key = Key;
            var plain = JsonSerializer.SerializeToUtf8Bytes(new { code, message, timestamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString(), data });
            return Reply.Text(WebUtility.UrlEncode(Convert.ToBase64String(aes.EncryptCbc(plain, Key))));
        }
    }
}
