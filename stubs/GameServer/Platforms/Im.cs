// Stand-in for the IM (esports) server: JSON posts of the PascalCase request DTOs to <base>/Im/<Group>/<Call>,
// answered JSON {Code, Message, ...}; Code "0" is success. (Im2 uses the same routes under its own base path.)
using System.Globalization;

namespace GameServer.Platforms
{
    public sealed class Im : IPlatform
    {
        /// <summary>Bet records per page of /Report/GetBetLog.</summary>
        public const int PageSize = 100;

        public string Name => "Im";

        public Reply Handle(Request request, State state)
        {
            var body = request.Json();
            string Field(string key) => body.TryGetProperty(key, out var v) ? v.ToString() : null;
            if (Field("MerchantCode") != Credentials.ImMerchantCode)
            {
                return Error("505", "Invalid merchant code");
            }
            var player = Field("PlayerId");
            switch (request.Path)
            {
                case "/Player/Register":
                    return state.AddPlayer(Name, player) ? Reply.Json(new { Code = "0", Message = "Successful" }) : Error("503", "Player already exists");
                case "/Game/NewLaunchGame":
                case "/Game/NewLaunchMobileGame":
                    return state.HasPlayer(Name, player)
                        ? Reply.Json(new { Code = "0", Message = "Successful", GameUrl = $"{request.BaseAddress}/Im/play?player={player}&game={Field("GameCode")}&lang={Field("Language")}&mobile={request.Path.EndsWith("MobileGame")}" })
                        : Error("504", "Player does not exist");
                case "/Transaction/PerformTransfer":
                    var amount = body.GetProperty("Amount").GetDecimal();
                    return state.Transfer(Name, player, Field("TransactionId"), Math.Abs(amount), amount > 0, out _) switch
                    {
                        TransferOutcome.Done => Reply.Json(new { Code = "0", Message = "Successful", Status = "Approved" }),
                        TransferOutcome.UnknownPlayer => Error("504", "Player does not exist"),
                        TransferOutcome.NotEnoughBalance => Error("510", "Insufficient amount"),
                        _ => Error("514", "Duplicate transaction id")
                    };
                case "/Transaction/CheckTransferStatus":
                    var order = state.FindOrder(Name, Field("TransactionId"));
                    return order == null || !string.Equals(order.Player, player, StringComparison.OrdinalIgnoreCase)
                        ? Error("515", "Transaction not found")
                        : Reply.Json(new { Code = "0", Message = "Successful", Status = order.Status == "success" ? "Approved" : "Declined" });
                case "/Player/GetBalance":
                    var balance = state.Balance(Name, player);
                    return balance == null ? Error("504", "Player does not exist") : Reply.Json(new { Code = "0", Message = "Successful", Balance = balance.Value.ToString(CultureInfo.InvariantCulture), Currency = "CNY" });
                case "/Report/GetBetLog":
                    var start = DateTime.ParseExact(Field("StartDate"), "yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture);
                    var end = DateTime.ParseExact(Field("EndDate"), "yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture);
                    var records = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    if (records.Count == 0)
                    {
                        return Error("558", "No bets found");
                    }
                    var page = body.GetProperty("Page").GetInt32();
                    var pagination = new { CurrentPage = page, TotalPage = (records.Count + PageSize - 1) / PageSize, ItemPerPage = PageSize, TotalCount = records.Count };
                    return Reply.Json(new { Code = "0", Message = "Successful", Result = State.Page(records, page, PageSize).Select(r => r.Fields), Pagination = pagination });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Error(string code, string message) => Reply.Json(new { Code = code, Message = message });
    }
}
