// Stand-in for the PG server: URL-encoded form posts (ApiUrl = <base>/PG/external, DataUrl = <base>/PG), answered
// JSON {data, error: {code, message}}; the game launcher answers the launch page's HTML.
using System.Globalization;

namespace GameServer.Platforms
{
    public sealed class PG : IPlatform
    {
        public string Name => "PG";

        public Reply Handle(Request request, State state)
        {
            var form = request.Form();
            if (form.GetValueOrDefault("operator_token") != Credentials.PGMerToken)
            {
                return Error("1034", "Invalid operator_token");
            }
            var player = form.GetValueOrDefault("player_name");
            switch (request.Path)
            {
                case "/external/v3/Player/Create":
                    return state.AddPlayer(Name, player) ? Ok(new { action_result = 1 }) : Error("1305", "Player already exists");
                case "/external-game-launcher/api/v1/GetLaunchURLHTML":
                    var args = Request.ParsePairs(form["extra_args"]);
                    var lobby = $"{request.BaseAddress}/PG{form["path"]}?ops={args["ops"]}&l={args["l"]}&ip={form["client_ip"]}";
                    return Reply.Text($"<!DOCTYPE html><html><head><script>location.href='{lobby}';</script></head></html>", "text/html; charset=utf-8");
                case "/external/Cash/v3/TransferIn":
                case "/external/Cash/v3/TransferOut":
                    var deposit = request.Path.EndsWith("In");
                    return state.Transfer(Name, player, form["transfer_reference"], decimal.Parse(form["amount"], CultureInfo.CurrentCulture), deposit, out var order) switch
                    {
                        TransferOutcome.Done => Ok(new { transactionId = "pg-" + order.Id, balanceAmount = order.After }),
                        TransferOutcome.UnknownPlayer => Error("3004", "Player does not exist"),
                        TransferOutcome.NotEnoughBalance => Error("3202", "Insufficient player balance"),
                        _ => Error("3041", "Duplicate transfer_reference")
                    };
                case "/external/Cash/v3/GetSingleTransaction":
                    var found = state.FindOrder(Name, form["transfer_reference"]);
                    return found == null || !string.Equals(found.Player, player, StringComparison.OrdinalIgnoreCase)
                        ? Error("3040", "External reference not found")
                        : Ok(new { transactionId = "pg-" + found.Id, playerName = found.Player, currencyCode = Credentials.PGCurrency, transactionAmount = found.Amount, transactionType = found.Deposit ? 600 : 700, transactionDateTime = new DateTimeOffset(found.Time).ToUnixTimeMilliseconds() });
                case "/external/Cash/v3/GetPlayerWallet":
                    var balance = state.Balance(Name, player);
                    return balance == null ? Error("3004", "Player does not exist") : Ok(new { key = player, cashId = 0, cashBalance = balance });
                case "/Bet/v4/GetHistoryForSpecificTimeRange":
                    long from = long.Parse(form["from_time"]), to = long.Parse(form["to_time"]);
                    var records = state.BetRecords(Name, r => new DateTimeOffset(r.Time).ToUnixTimeMilliseconds() is var ms && ms >= from && ms <= to);
                    return Ok(records.Take(int.Parse(form["count"])).Select(r => r.Fields));
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Ok(object data) => Reply.Json(new { data, error = (object)null });

        private static Reply Error(string code, string message) => Reply.Json(new { data = (object)null, error = new { code, message } });
    }
}
