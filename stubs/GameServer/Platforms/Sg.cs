// Stand-in for the SG server: JSON posts to /api/<call>?agentID=&hash=&root=&username=, answered
// {success, message, result}. A deposit or withdrawal (signed amount) is a transaction, then a confirm of its id.
using System.Globalization;

namespace GameServer.Platforms
{
    public sealed class Sg : IPlatform
    {
        /// <summary>Bet records per page of /api/bets.</summary>
        public const int PageSize = 100;

        public string Name => "Sg";

        public Reply Handle(Request request, State state)
        {
            // Only agentID is compared; the hash query parameter is never checked in this stub,
            // whereas the SG server verifies the hash and rejects a call whose hash does not
            // match.
            if (request.Query["agentID"] != Credentials.SgAgentId)
            {
                return Error("agentID not found");
            }
            var body = request.Json();
            var username = request.Query["username"];
            switch (request.Path)
            {
                case "/api/login":
                    state.AddPlayer(Name, username);
                    return Ok(new { session = "session-" + username });
                case "/api/transaction":
                    var amount = (decimal)body.GetProperty("amount").GetDouble();
                    return state.Transfer(Name, username, body.GetProperty("unique").GetString(), Math.Abs(amount), amount > 0, out var order) switch
                    {
                        TransferOutcome.Done => Ok(new { id = order.Id }),
                        TransferOutcome.UnknownPlayer => Error("player not found"),
                        TransferOutcome.NotEnoughBalance => Error("insufficient balance"),
                        _ => Error("duplicate unique")
                    };
                case "/api/confirm":
                    return state.FindOrder(Name, body.GetProperty("id").GetString()) == null ? Error("transaction not found") : Ok(null);
                case "/api/trans":
                    var found = state.FindOrder(Name, body.GetProperty("unique").GetString());
                    return found == null || !string.Equals(found.Player, username, StringComparison.OrdinalIgnoreCase)
                        ? Error("transaction not found")
                        : Ok(new { id = found.Id, accept = 1, status = found.Status == "success" ? 1 : 0 });
                case "/api/account":
                    var balance = state.Balance(Name, username);
                    return balance == null ? Error("player not found") : Ok(new { balance });
                case "/api/bets":
                    var settledTime = DateTime.Parse(body.GetProperty("settledTime").GetString(), CultureInfo.InvariantCulture);
                    var records = state.BetRecords(Name, r => r.Time >= settledTime);
                    return Ok(new { success = true, total = (records.Count + PageSize - 1) / PageSize, list = State.Page(records, body.GetProperty("page").GetInt32(), PageSize).Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Ok(object result) => Reply.Json(new { success = true, message = "success", result });

        private static Reply Error(string message) => Reply.Json(new { success = false, message });
    }
}
