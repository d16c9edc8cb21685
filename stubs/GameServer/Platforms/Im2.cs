// Stand-in for the new IM sports (Im2) server: plain JSON posts (MerchantCode, PlayerId, ...; no signing), JSON
// replies {Code, Message, ...} with Code "0" = success; transfers carry a signed Amount (negative = withdrawal).
using System.Globalization;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class Im2 : IPlatform
    {
        public string Name => "Im2";

        public Reply Handle(Request request, State state)
        {
            var json = request.Json();
            string S(string name) => json.TryGetProperty(name, out var v) && v.ValueKind != JsonValueKind.Null ? v.ToString() : null;
            var player = S("PlayerId");
            if (S("MerchantCode") != Credentials.Im2MerchantCode)
            {
                return Error("501", "Invalid MerchantCode");
            }
            switch (request.Path)
            {
                case "/Player/Register":
                    return state.AddPlayer(Name, player) ? Reply.Json(new { Code = "0", Message = "Player " + player + " registered" }) : Error("503", "Player already exists");
                case "/Game/NewLaunchGame":
                case "/Game/NewLaunchMobileGame":
                    return state.HasPlayer(Name, player)
                        ? Reply.Json(new { Code = "0", Message = "Successful", GameUrl = $"{request.BaseAddress}/Im2/play?player={player}&game={S("GameCode")}&lang={S("Language")}&device={S("Device")}" })
                        : Error("504", "Player does not exist");
                case "/Transaction/PerformTransfer":
                    var amount = json.GetProperty("Amount").GetDecimal();
                    var outcome = state.Transfer(Name, player, S("TransactionId"), Math.Abs(amount), amount >= 0, out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Reply.Json(new { Code = "0", Message = $"Transaction {order.Id} done, balance {order.After}", Status = "S" }),
                        TransferOutcome.UnknownPlayer => Error("504", "Player does not exist"),
                        TransferOutcome.NotEnoughBalance => Error("510", "Insufficient balance"),
                        _ => Error("511", "Duplicate TransactionId")
                    };
                case "/Transaction/CheckTransferStatus":
                    var found = state.FindOrder(Name, S("TransactionId"));
                    return found == null || found.Player != player ? Error("531", "Transaction not found") : Reply.Json(new { Code = "0", Message = $"Transaction {found.Id}: {(found.Deposit ? "" : "-")}{found.Amount}", Status = "S" });
                case "/Player/GetBalance":
                    var balance = state.Balance(Name, player);
                    return balance == null ? Error("504", "Player does not exist") : Reply.Json(new { Code = "0", Message = "Successful", Balance = balance.ToString(), Currency = Credentials.Im2Currency });
                case "/Report/GetBetLog":
                    var start = DateTime.ParseExact(S("StartDate"), "yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture);
                    var end = DateTime.ParseExact(S("EndDate"), "yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture);
                    var records = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    var page = json.GetProperty("Page").GetInt32();
                    var pagination = new { CurrentPage = page, TotalPage = (records.Count + PageSize - 1) / PageSize, ItemPerPage = PageSize, TotalCount = records.Count };
                    return records.Count == 0
                        ? Reply.Json(new { Code = "558", Message = "No data found", Result = Array.Empty<object>(), Pagination = pagination })
                        : Reply.Json(new { Code = "0", Message = "Successful", Result = State.Page(records, page, PageSize).Select(r => r.Fields), Pagination = pagination });
                case "/Partner/KeyAuth":
                    return S("KeyId") == Credentials.Im2KeyId && S("PrivateKeySeed") == Credentials.Im2PrivateKeySeed
                        ? Reply.Json(new { Code = "0", Message = S("Action") + " authorised for " + S("KeyId") })
                        : Error("401", "Invalid KeyId or PrivateKeySeed");
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private const int PageSize = 100;

        private static Reply Error(string code, string message) => Reply.Json(new { Code = code, Message = message });
    }
}
