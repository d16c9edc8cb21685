// Stand-in for the OuBo (欧博真人) server: POST /OuBo/<Action> with the request object as JSON, headers OperatorId
// and Sign (HMAC-SHA1, not verified); JSON replies {resultCode, message, data}, resultCode "0" for success.
using System.Globalization;

namespace GameServer.Platforms
{
    public sealed class OuBo : IPlatform
    {
        public string Name => "OuBo";

        public Reply Handle(Request request, State state)
        {
            if (request.Headers["OperatorId"] != Credentials.OuBoOperatorId)
            {
                return Error("10001", "Invalid operator");
            }
            var body = request.Json();
            string Text(string name) => body.GetProperty(name).GetString();
            switch (request.Path)
            {
                case "/CreatePlayer":
                    return state.AddPlayer(Name, Text("player")) ? Ok(new { player = Text("player") }) : Error("10002", "Player already exists");
                case "/LoginGame":
                    return state.HasPlayer(Name, Text("player"))
                        ? Ok(new { gameLoginUrl = $"{request.BaseAddress}/OuBo/play?player={Text("player")}&language={Text("language")}" })
                        : Error("10003", "Player not found");
                case "/Deposit":
                case "/Withdraw":
                    var outcome = state.Transfer(Name, Text("player"), Text("sn"), body.GetProperty("amount").GetDecimal(), request.Path == "/Deposit", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(new { transactionId = order.Id, balanceAmountBefore = order.Before, balanceAmount = order.After, amount = order.Amount }),
                        TransferOutcome.UnknownPlayer => Error("10003", "Player not found"),
                        TransferOutcome.NotEnoughBalance => Error("10004", "Insufficient balance"),
                        _ => Error("10005", "Duplicate sn")
                    };
                case "/GetPlayerTransfer":
                    var found = state.FindOrder(Name, Text("sn"));
                    return found == null
                        ? Error("10006", "Transfer not found")
                        : Ok(new { playerCreditBefore = found.Before, playerCreditAfter = found.After, transferState = 1, transferTime = found.Time.ToString("yyyy-MM-dd HH:mm:ss") });
                case "/GetPlayerBalance":
                    var player = body.GetProperty("players")[0].GetString();
                    var balance = state.Balance(Name, player);
                    return balance == null
                        ? Error("10003", "Player not found")
                        : Ok(new { count = 1, list = new[] { new { player, amount = balance.Value.ToString(CultureInfo.InvariantCulture), currency = "CNY" } } });
                case "/GetBetRecords":
                    var start = DateTime.Parse(Text("startDateTime"), CultureInfo.InvariantCulture);
                    var end = DateTime.Parse(Text("endDateTime"), CultureInfo.InvariantCulture);
                    int page = body.GetProperty("pageNum").GetInt32(), size = body.GetProperty("pageSize").GetInt32();
                    var all = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    return Ok(new { startDateTime = Text("startDateTime"), endDateTime = Text("endDateTime"), total = all.Count, pageNum = page, pageSize = size, list = State.Page(all, page, size).Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Ok(object data) => Reply.Json(new { resultCode = "0", message = "success", data });

        private static Reply Error(string code, string message) => Reply.Json(new { resultCode = code, message });
    }
}
