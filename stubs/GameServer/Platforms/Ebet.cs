// Stand-in for the Ebet (eBET live casino) server: JSON posts whose fields travel in clear beside an RSA signature
// (not verified here), JSON replies with a string "status" ("200" = success) and the call's own fields.
using System.Globalization;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class Ebet : IPlatform
    {
        public string Name => "Ebet";

        public Reply Handle(Request request, State state)
        {
            var json = request.Json();
            string S(string name) => json.TryGetProperty(name, out var v) && v.ValueKind != JsonValueKind.Null ? v.ToString() : null;
            var username = S("username");
            if (S("channelId") != Credentials.EbetChannelId)
            {
                return Status("403", "channelId 错误");
            }
            switch (request.Path)
            {
                case "/syncuser":
                    return state.AddPlayer(Name, username) ? Reply.Json(new { status = "200", accounts = username }) : Status("409", "用户已存在");
                case "/playerlaunch":
                    return state.HasPlayer(Name, username)
                        ? Reply.Json(new { status = "200", launchUrl = $"{request.BaseAddress}/Ebet/play?username={username}&language={S("language")}&platform={S("platform")}" })
                        : Status("404", "用户不存在");
                case "/userinfo":
                    var balance = state.Balance(Name, username);
                    return balance == null
                        ? Status("404", "用户不存在")
                        : Reply.Json(new { username, channelId = S("channelId"), subChannelId = "0", userId = username, money = balance.ToString(), timestamp = S("timestamp"), status = "200", apiVersion = "1", wallet = new[] { new { typeId = "0", money = balance.ToString() } } });
                case "/recharge":
                    var outcome = state.Transfer(Name, username, S("rechargeReqId"), json.GetProperty("money").GetDecimal(), S("typeId") == "0", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Reply.Json(new { money = order.After.ToString(), rechargeReqId = order.Id, status = "200", apiVersion = "1" }),
                        TransferOutcome.UnknownPlayer => Status("404", "用户不存在"),
                        TransferOutcome.NotEnoughBalance => Status("4026", "余额不足"),
                        _ => Status("409", "充值请求单号重复")
                    };
                case "/rechargestatus":
                    var found = state.FindOrder(Name, S("rechargeReqId"));
                    return found == null ? Status("404", "订单不存在") : Reply.Json(new { rechargeReqId = found.Id, status = "200", apiVersion = "1" });
                case "/userbethistory":
                    var start = DateTime.Parse(S("startTimeStr"), CultureInfo.InvariantCulture);
                    var end = DateTime.Parse(S("endTimeStr"), CultureInfo.InvariantCulture);
                    var records = state.BetRecords(Name, r => r.Time >= start && r.Time <= end && (username == null || r.Player == username));
                    var page = State.Page(records, json.GetProperty("pageNum").GetInt32(), json.GetProperty("pageSize").GetInt32());
                    return Reply.Json(new { count = records.Count.ToString(), remainingVisits = "100", status = "200", apiVersion = "1", bethistories = page.Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Status(string status, string errorMessage) => Reply.Json(new { status, errorMessage });
    }
}
