// Stand-in for the YaBo (Asia-bet sports) server: JSON posts {agent, timestamp, data, sign} where data is
// Base64(AES-CBC-PKCS7(JSON, SecretKey, Iv)) (null for none) and sign is not checked; plain JSON replies {code, msg, data}.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class YaBo : IPlatform
    {
        public string Name => "YaBo";

        public Reply Handle(Request request, State state)
        {
            var envelope = request.Json();
            if (envelope.GetProperty("agent").GetString() != Credentials.YaBoAgent)
            {
                return Error("1002", "agent 错误");
            }
            var data = envelope.GetProperty("data").GetString();
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.YaBoSecretKey);
            var json = data == null ? default : JsonDocument.Parse(aes.DecryptCbc(Convert.FromBase64String(data), Encoding.UTF8.GetBytes(Credentials.YaBoIv))).RootElement;
            string S(string name) => json.GetProperty(name).ToString();
            switch (request.Path)
            {
                case "/launchGame":
                    state.AddPlayer(Name, S("userName"));
                    return Ok($"{request.BaseAddress}/YaBo/play?user={S("userName")}&device={S("deviceType")}");
                case "/transferIn":
                case "/transferOut":
                    var deposit = request.Path == "/transferIn";
                    var amount = json.GetProperty("transactionAmount").GetInt32();
                    var outcome = state.Transfer(Name, S("userName"), S("orderNo"), Math.Abs(amount), deposit, out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(deposit ? new { transferIn = amount, balance = order.After } : new { transferOut = amount, balance = order.After }),
                        TransferOutcome.UnknownPlayer => Error("1005", "会员不存在"),
                        TransferOutcome.NotEnoughBalance => Error("1006", "余额不足"),
                        _ => Error("1007", "订单号重复")
                    };
                case "/queryOrderStatus":
                    var found = state.FindOrder(Name, S("orderNo"));
                    return found == null ? Error("1008", "订单不存在") : Ok(new { status = 1, money = (int)found.Amount, orderId = found.Id, type = found.Deposit ? "transferIn" : "transferOut" });
                case "/queryBalance":
                    var balance = state.Balance(Name, S("memberId"));
                    return balance == null ? Error("1005", "会员不存在") : Ok(new { balance });
                case "/queryGameOrders":
                    var begin = json.GetProperty("beginTime").GetInt64();
                    var end = json.GetProperty("endTime").GetInt64();
                    var records = state.BetRecords(Name, r => new DateTimeOffset(r.Time).ToUnixTimeMilliseconds() is var t && t >= begin && t <= end);
                    var pageNum = json.GetProperty("pageNum").GetInt32();
                    var pageSize = json.GetProperty("pageSize").GetInt32();
                    return Ok(new { pageNum, pageSize, total = records.Count, list = State.Page(records, pageNum, pageSize).Select(r => r.Fields) });
                case "/gameList":
                    // The games are those of the fed bet records (fields gi, gn).
                    var games = state.BetRecords(Name, r => true).Select(r => JsonSerializer.SerializeToElement(r.Fields))
                        .Where(f => f.TryGetProperty("gi", out _)).GroupBy(f => f.GetProperty("gi").ToString())
                        .Select(g => new { gameId = g.Key, gameName = g.First().GetProperty("gn").ToString(), gameStatus = "1" });
                    return Ok(games);
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Ok(object data) => Reply.Json(new { code = "1000", msg = "成功", data });

        private static Reply Error(string code, string msg) => Reply.Json(new { code, msg });
    }
}
