// Stand-in for the BG server: JSON-RPC posts to the base URL, {id, method, params (camelCase), jsonrpc}, answered
// {id, result, jsonrpc} or {id, error: {code, message}, jsonrpc}. Video times come in UTC-4, fish/chess times as given.
using System.Globalization;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class Bg : IPlatform
    {
        public string Name => "Bg";

        public Reply Handle(Request request, State state)
        {
            var body = request.Json();
            var id = body.GetProperty("id").GetString();
            var p = body.GetProperty("params");
            string Param(string key) => p.TryGetProperty(key, out var v) && v.ValueKind != JsonValueKind.Null ? v.ToString() : null;
            Reply Ok(object result) => Reply.Json(new { id, result, jsonrpc = Credentials.BgJsonrpc });
            Reply Error(string code, string message) => Reply.Json(new { id, error = new { code, message }, jsonrpc = Credentials.BgJsonrpc });
            if (Param("sn") != Credentials.BgSn)
            {
                return Error("2101", "sn not found");
            }
            var loginId = Param("loginId");
            switch (body.GetProperty("method").GetString())
            {
                case "open.user.create":
                    return state.AddPlayer(Name, loginId)
                        ? Ok(new { success = true, userId = "u-" + loginId, nickname = Param("nickname"), regType = "1", code = "0" })
                        : Error("2206", "loginId already exists");
                case "open.video.game.url":
                    return state.HasPlayer(Name, loginId)
                        ? Ok($"{(Param("isHttpsUrl") == "1" ? "https" : "http")}://{request.Headers["Host"]}/Bg/video?loginId={loginId}&locale={Param("locale")}&isMobileUrl={Param("isMobileUrl")}")
                        : Error("2205", "user not found");
                case "open.balance.get":
                    var balance = state.Balance(Name, loginId);
                    return balance == null ? Error("2205", "user not found") : Ok(balance);
                case "open.balance.transfer":
                    var amount = decimal.Parse(Param("amount"), CultureInfo.InvariantCulture);
                    return state.Transfer(Name, loginId, Param("bizId"), Math.Abs(amount), amount > 0, out var order) switch
                    {
                        TransferOutcome.Done => Ok(order.After),
                        TransferOutcome.UnknownPlayer => Error("2205", "user not found"),
                        TransferOutcome.NotEnoughBalance => Error("2208", "balance not enough"),
                        _ => Error("2209", "bizId already exists")
                    };
                case "open.balance.transfer.query":
                    if (!state.HasPlayer(Name, loginId))
                    {
                        return Error("2205", "user not found");
                    }
                    var found = state.FindOrder(Name, Param("bizId"));
                    var items = found == null || !string.Equals(found.Player, loginId, StringComparison.OrdinalIgnoreCase)
                        ? new object[0]
                        : new object[] { new { cashflowId = "cf-" + found.Id, sn = Credentials.BgSn, userId = "u-" + loginId, accountItem = found.Deposit ? "1" : "2", accountItemName = found.Deposit ? "transfer in" : "transfer out", operateTime = found.Time.ToString("yyyy-MM-dd HH:mm:ss"), amount = (found.Deposit ? found.Amount : -found.Amount).ToString(CultureInfo.InvariantCulture), bizId = found.Id, balance = found.After.ToString(CultureInfo.InvariantCulture) } };
                    return Ok(new { items, total = items.Length.ToString(), pageIndex = Param("pageIndex"), pageSize = Param("pageSize"), etag = "" });
                case "open.order.agent.query":
                case "open.order.bg.agent.query":
                    var video = body.GetProperty("method").GetString() == "open.order.agent.query";
                    var start = DateTime.Parse(Param("startTime"), CultureInfo.InvariantCulture);
                    var end = DateTime.Parse(Param("endTime"), CultureInfo.InvariantCulture);
                    if (video)
                    {
                        start = DateTime.SpecifyKind(start.AddHours(4), DateTimeKind.Utc).ToLocalTime();
                        end = DateTime.SpecifyKind(end.AddHours(4), DateTimeKind.Utc).ToLocalTime();
                    }
                    // Video orders carry no gameType; fish and chess orders are told apart by theirs.
                    var records = state.BetRecords(Name, r => r.Time >= start && r.Time <= end
                        && (JsonSerializer.SerializeToElement(r.Fields).TryGetProperty("gameType", out var type) ? !video && type.ToString() == Param("gameType") : video));
                    var pageIndex = int.Parse(Param("pageIndex"));
                    var pageSize = int.Parse(Param("pageSize"));
                    return Ok(new { total = records.Count, pageIndex, pageSize, etag = "", items = State.Page(records, pageIndex, pageSize).Select(r => r.Fields) });
                default:
                    return Error("1001", "unknown method");
            }
        }
    }
}
