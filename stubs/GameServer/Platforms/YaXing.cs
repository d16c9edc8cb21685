// Stand-in for the YaXing (亚星视讯) server: GET /YaXing/<Channel>/<Action>?k=v&... with header
// "Authorization: Bearer <SecretKey>"; JSON replies {State, Message, Value}, State 0 for success.
using System.Globalization;

namespace GameServer.Platforms
{
    public sealed class YaXing : IPlatform
    {
        public string Name => "YaXing";

        public Reply Handle(Request request, State state)
        {
            var q = request.Query;
            var segments = request.Path.Trim('/').Split('/');
            if (request.Headers["Authorization"] != "Bearer " + Credentials.YaXingSecretKey || segments[0] != Credentials.YaXingChannel)
            {
                return Error(401, "Unauthorized");
            }
            var user = q["username"];
            switch (segments[^1])
            {
                case "Register":
                    return state.AddPlayer(Name, user) ? Ok(Account(user, 0m, q["currency"])) : Error(2, "User already exists");
                case "Login":
                    return state.HasPlayer(Name, user)
                        ? Ok($"{request.BaseAddress}/YaXing/play?username={user}&language={q["language"]}")
                        : Error(3, "User not found");
                case "GetBalance":
                    var balance = state.Balance(Name, user);
                    return balance == null ? Error(3, "User not found") : Ok(Account(user, balance.Value, "CNY"));
                case "TransferIn":
                case "TransferOut":
                    var outcome = state.Transfer(Name, user, q["serial"], decimal.Parse(q["amount"], CultureInfo.CurrentCulture), segments[^1] == "TransferIn", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(new { Username = user, Channel = Credentials.YaXingChannel, Agent = Credentials.YaXingAgent, Balance = order.After.ToString(), Currency = "CNY", CusOrder = order.Id }),
                        TransferOutcome.UnknownPlayer => Error(3, "User not found"),
                        TransferOutcome.NotEnoughBalance => Error(4, "Insufficient balance"),
                        _ => Error(5, "Duplicate serial")
                    };
                case "GetTransferRecord":
                    var found = state.FindOrder(Name, q["serial"]);
                    return found == null || !string.Equals(found.Player, user, StringComparison.OrdinalIgnoreCase)
                        ? Error(6, "Transfer record not found")
                        : Ok(new { Username = found.Player, ChangeTime = found.Time.ToString("yyyy-MM-dd HH:mm:ss"), BeforeBalance = found.Before.ToString(), DealBalance = (found.Deposit ? found.Amount : -found.Amount).ToString(), AfterBalance = found.After.ToString(), serail = found.Id });
                case "GetRecordByTime":
                    var start = DateTime.Parse(q["starttime"], CultureInfo.InvariantCulture);
                    var end = DateTime.Parse(q["endtime"], CultureInfo.InvariantCulture);
                    int page = int.Parse(q["pageindex"]), size = int.Parse(q["pagesize"]);
                    var all = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    var records = State.Page(all, page, size);
                    return Ok(new { Pageindex = page, PageSize = size, CurrPageSize = records.Count, Total = all.Count, LastRecordID = records.Select(r => r.Version.ToString()).LastOrDefault(), GameRecords = records.Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static object Account(string user, decimal balance, string currency) => new { Username = user, Channel = Credentials.YaXingChannel, Agent = Credentials.YaXingAgent, Balance = balance.ToString(), Currency = currency };

        private static Reply Ok(object value) => Reply.Json(new { State = 0, Message = "Success", Value = value });

        private static Reply Error(int state, string message) => Reply.Json(new { State = state, Message = message });
    }
}
