// Stand-in for the KaiYuan (KY chess) server, and through Serve for KaiXuan, which speaks the same: GET
// ?agent=&timestamp=&param=&key= with param = Base64(AES-ECB(s=..&k=v.., DESKey)); JSON replies {s, m, d:{code, ...}},
// bet records as parallel arrays in d.list; times are Unix milliseconds.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class KaiYuan : IPlatform
    {
        private static readonly string[] Columns = { "GameID", "Accounts", "ServerID", "KindID", "TableID", "ChairID", "UserCount", "CardValue", "CellScore", "AllBet", "Profit", "Revenue", "GameStartTime", "GameEndTime", "ChannelID", "LineCode" };

        public string Name => "KaiYuan";

        public Reply Handle(Request request, State state) => Serve(Name, Credentials.KaiYuanAgent, Credentials.KaiYuanDesKey, request, state);

        /// <summary>deposit, withdraw: the s codes of the two transfers; orders: a path where s is read as a bet-record call only.</summary>
        internal static Reply Serve(string name, string agent, string key, Request request, State state, string deposit = "2", string withdraw = "3", string orders = null)
        {
            var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(key);
            var p = Request.ParsePairs(Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(request.Query["param"]), PaddingMode.PKCS7)), false);
            Reply D(object d) => Reply.Json(new { s = p.GetValueOrDefault("s"), m = "/channelHandle", d });
            if (request.Query["agent"] != agent)
            {
                return D(new { code = "2" });
            }
            if (request.Path != orders && (p["s"] == deposit || p["s"] == withdraw))
            {
                var outcome = state.Transfer(name, p["account"], p["orderid"], decimal.Parse(p["money"], CultureInfo.InvariantCulture), p["s"] == deposit, out var order);
                return D(new { code = outcome switch { TransferOutcome.Done => "0", TransferOutcome.UnknownPlayer => "35", TransferOutcome.NotEnoughBalance => "38", _ => "34" }, money = order?.After.ToString() });
            }
            switch (p["s"])
            {
                case "0":
                    state.AddPlayer(name, p["account"]);
                    return D(new { code = "0", url = $"{request.BaseAddress}/{name}/game?account={p["account"]}&KindID={p["KindID"]}" });
                case "4":
                    var found = state.FindOrder(name, p["orderid"]);
                    return D(found == null ? (object)new { code = "26" } : new { code = "0", status = "0", money = found.Amount.ToString() });
                case "7":
                    var balance = state.Balance(name, p["account"])?.ToString();
                    return D(balance == null ? (object)new { code = "35" } : new { code = "0", totalMoney = balance, freeMoney = balance, status = "0" });
                case "6":
                    DateTime Time(string ms) => DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(ms)).LocalDateTime;
                    var records = state.BetRecords(name, r => r.Time >= Time(p["startTime"]) && r.Time <= Time(p["endTime"]));
                    return D(new { code = "0", count = records.Count, serverStartTime = p["startTime"], serverEndTime = p["endTime"], list = Arrays(records, Columns, "Accounts", "GameStartTime", "GameEndTime") });
                default:
                    return D(new { code = "8" });
            }
        }

        /// <summary>The records as parallel arrays, one per column: the fed fields, else the player, the time or 0.</summary>
        internal static Dictionary<string, object[]> Arrays(List<BetRecord> records, string[] columns, string player, params string[] times)
        {
            var rows = records.Select(r =>
            {
                var row = columns.ToDictionary(c => c, c => c == player ? r.Player : times.Contains(c) ? r.Time : (object)0);
                foreach (var field in JsonSerializer.SerializeToElement(r.Fields).EnumerateObject())
                {
                    row[field.Name] = field.Value;
                }
                return row;
            }).ToList();
            return columns.ToDictionary(c => c, c => rows.Select(row => row[c]).ToArray());
        }
    }
}
