// Stand-in for the Pragmatic Play server: casino calls are URL-encoded form posts (secureLogin, ..., hash) answered with
// JSON {error, description, ...}; bet records are the CSV feed GET /gamerounds/finished/?login&password&timepoint&dataType,
// each fed record's field values making one row. The game list is fed under "PP/games".
using System.Globalization;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class PP : IPlatform
    {
        public string Name => "PP";

        public Reply Handle(Request request, State state)
        {
            if (request.Path == "/gamerounds/finished/")
            {
                return Rounds(request.Query["login"] == Credentials.PPSecureLogin && request.Query["password"] == Credentials.PPSecretKey, long.Parse(request.Query["timepoint"]), state);
            }
            var form = request.Form();
            if (form.GetValueOrDefault("secureLogin") != Credentials.PPSecureLogin)
            {
                return Error(5, "Invalid secureLogin");
            }
            var player = form.GetValueOrDefault("externalPlayerId");
            switch (request.Path)
            {
                case "/player/account/create/":
                    state.AddPlayer(Name, player);
                    return Reply.Json(new { error = 0, description = "OK", playerId = Math.Abs((long)player.GetHashCode()) });
                case "/game/start/":
                    return state.HasPlayer(Name, player)
                        ? Reply.Json(new { error = 0, description = "OK", gameURL = $"{request.BaseAddress}/PP/play?player={player}&gameId={form["gameId"]}&language={form["language"]}" })
                        : Error(2, "Player not found");
                case "/balance/transfer/":
                    var amount = decimal.Parse(form["amount"], CultureInfo.CurrentCulture);
                    var outcome = state.Transfer(Name, player, form["externalTransactionId"], Math.Abs(amount), amount > 0, out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Reply.Json(new { error = 0, description = "OK", transactionId = order.Time.Ticks, balance = order.After }),
                        TransferOutcome.UnknownPlayer => Error(2, "Player not found"),
                        TransferOutcome.NotEnoughBalance => Error(1, "Insufficient balance"),
                        _ => Error(6, "Duplicate externalTransactionId")
                    };
                case "/balance/transfer/status/":
                    var found = state.FindOrder(Name, form["externalTransactionId"]);
                    return found == null
                        ? Error(7, "Transaction not found")
                        : Reply.Json(new { error = 0, description = "OK", transactionId = found.Time.Ticks, status = "Success", amount = found.Deposit ? found.Amount : -found.Amount, balance = found.After });
                case "/balance/current/":
                    var balance = state.Balance(Name, player);
                    return balance == null ? Error(2, "Player not found") : Reply.Json(new { error = 0, description = "OK", balance = balance.Value });
                case "/getCasinoGames/":
                    return Reply.Json(new { error = 0, description = "OK", gameList = state.BetRecords(Name + "/games", r => true).Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        /// <summary>The rounds finished from the timepoint on (Unix ms), at most 1000, and the timepoint after the last of them.</summary>
        private Reply Rounds(bool login, long timepoint, State state)
        {
            if (!login)
            {
                return new Reply { Status = 401, Body = "Invalid login or password", ContentType = "text/plain" };
            }
            var from = DateTimeOffset.FromUnixTimeMilliseconds(timepoint).LocalDateTime;
            var rounds = state.BetRecords(Name, r => r.Time >= from).OrderBy(r => r.Time).Take(1000).ToList();
            var next = rounds.Count == 0 ? timepoint : new DateTimeOffset(rounds[^1].Time).ToUnixTimeMilliseconds() + 1;
            var rows = rounds.Select(r => string.Join(",", JsonSerializer.SerializeToElement(r.Fields).EnumerateObject().Select(p => p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText())));
            return Reply.Text($"timepoint={next}\nplayerID,extPlayerID,gameID,playSessionID,parentSessionID,startDate,endDate,status,type,bet,win,currency,jackpot\n" + string.Join("\n", rows));
        }

        private static Reply Error(int error, string description) => Reply.Json(new { error, description });
    }
}
