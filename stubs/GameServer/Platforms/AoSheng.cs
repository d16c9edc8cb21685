// Stand-in for the AoSheng (chess games) server, and through Answer for YunJi, which speaks the same wire form: form posts
// p=UrlEncode(Base64(AES-ECB(k=v&...&verifyStr=S)))&ak=AppKey, values raw; JSON replies {statusCode, message, datas}
// whose datas is JSON text inside a string. The game list is the games of the fed bet records.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class AoSheng : IPlatform
    {
        public string Name => "AoSheng";

        public Reply Handle(Request request, State state) => Answer(Name, Credentials.AoShengAppKey, Credentials.AoShengAesKey, request, state);

        /// <summary>Answers one call of this wire form for the platform named, with its AppKey and AES key.</summary>
        public static Reply Answer(string name, string appKey, string aesKey, Request request, State state)
        {
            var body = request.Form();
            if (body.GetValueOrDefault("ak") != appKey)
            {
                return Error("appKey invalid");
            }
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(aesKey);
            var form = Request.ParsePairs(Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(body["p"]), PaddingMode.PKCS7)), false);
            var account = form.GetValueOrDefault("accountName");
            switch (request.Path)
            {
                case "/createGameAccount":
                    return state.AddPlayer(name, account) ? Ok(account) : Error("accountName already exists");
                case "/queryGameHallUrl":
                    return state.HasPlayer(name, account) ? Ok($"{request.BaseAddress}/{name}/hall?account={account}&site={form["siteNumber"]}") : Error("account not found");
                case "/recharge":
                case "/withdrawCash":
                    var outcome = state.Transfer(name, account, form["flowNumber"], decimal.Parse(form["money"], CultureInfo.CurrentCulture), request.Path == "/recharge", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(Json(new { id = order.Id, changeType = "succ", balanceAfterTheChange = order.After.ToString() })),
                        TransferOutcome.UnknownPlayer => Error("account not found"),
                        TransferOutcome.NotEnoughBalance => Error("insufficient balance"),
                        _ => Error("flowNumber already exists")
                    };
                case "/queryRechargeOrWithdrawCashRecord":
                    var found = state.FindOrder(name, form["flowNumber"]);
                    return found == null ? Error("order not found") : Ok(Json(new { id = found.Id, changeType = "succ", balanceAfterTheChange = found.After.ToString() }));
                case "/queryBalance":
                    var balance = state.Balance(name, account);
                    return balance == null ? Error("account not found") : Ok(Json(new { money = balance.ToString(), currencyType = "CNY" }));
                case "/queryGamePlayerOrderRecords":
                    long start = long.Parse(form["startTime"]), end = long.Parse(form["endTime"]);
                    int page = int.Parse(form["currentPage"]), size = int.Parse(form["pageSize"]);
                    var rows = state.BetRecords(name, r => new DateTimeOffset(r.Time).ToUnixTimeSeconds() is var t && t >= start && t <= end);
                    return Ok(Json(new { records = rows.Count, currentPage = page, pageSize = size, total = (rows.Count + size - 1) / size, rows = State.Page(rows, page, size).Select(r => r.Fields) }));
                case "/queryGameList":
                    var games = state.BetRecords(name, r => true).Select(r => JsonSerializer.SerializeToElement(r.Fields))
                        .Where(f => f.TryGetProperty("gameCode", out _)).DistinctBy(f => f.GetProperty("gameCode").GetString());
                    return Ok(Json(games.Select((f, i) => new { gameName = f.TryGetProperty("gameName", out var n) ? n.GetString() : null, gameCode = f.GetProperty("gameCode").GetString(), sortId = i + 1 })));
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static string Json(object value) => JsonSerializer.Serialize(value);

        private static Reply Ok(string datas) => Reply.Json(new { statusCode = "1", message = "success", datas });

        private static Reply Error(string message) => Reply.Json(new { statusCode = "0", message, datas = "" });
    }
}
