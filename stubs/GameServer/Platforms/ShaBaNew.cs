// Stand-in for the ShaBaNew (new Saba sports) server: form posts of k=v pairs whose values are not URL-encoded
// (DateTime and decimal in the current culture), JSON replies {error_code, message, Data}.
using System.Globalization;

namespace GameServer.Platforms
{
    public sealed class ShaBaNew : IPlatform
    {
        public string Name => "ShaBaNew";

        public Reply Handle(Request request, State state)
        {
            var form = request.Form(false);
            if (form.GetValueOrDefault("vendor_id") != Credentials.ShaBaNewVendorId)
            {
                return Error(9, "Invalid vendor_id");
            }
            switch (request.Path)
            {
                case "/CreateMember":
                    return state.AddPlayer(Name, form["vendor_member_id"]) ? Ok(null) : Error(6, "Vendor_Member_ID already exists");
                case "/GetSabaUrl":
                    return state.HasPlayer(Name, form["vendor_member_id"])
                        ? Ok($"{request.BaseAddress}/ShaBaNew/play?token={form["vendor_member_id"]}&platform={form["platform"]}")
                        : Error(2, "Member not found");
                case "/CheckUserBalance":
                    var balance = state.Balance(Name, form["vendor_member_ids"]);
                    return balance == null
                        ? Error(2, "Member not found")
                        : Ok(new[] { new { vendor_member_id = form["vendor_member_ids"], balance = balance.ToString(), bonus_balance = "0", outstanding = "0", currency = Credentials.ShaBaNewCurrency, error_code = "0" } });
                case "/FundTransfer":
                    var outcome = state.Transfer(Name, form["vendor_member_id"], form["vendor_trans_id"], decimal.Parse(form["amount"], CultureInfo.CurrentCulture), form["direction"] == "1", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(new { trans_id = order.Id, before_amount = order.Before, after_amount = order.After, bonus_before_amount = 0m, bonus_after_amount = 0m, system_id = order.Id, status = 0 }),
                        TransferOutcome.UnknownPlayer => Error(2, "Member not found"),
                        TransferOutcome.NotEnoughBalance => Error(3, "Insufficient balance"),
                        _ => Error(4, "Duplicate vendor_trans_id")
                    };
                case "/CheckFundTransfer":
                    var found = state.FindOrder(Name, form["vendor_trans_id"]);
                    return found == null
                        ? Error(2, "Transaction not found")
                        : Ok(new { trans_id = found.Id, transfer_date = found.Time.ToString("s"), amount = found.Amount, currency = Credentials.ShaBaNewCurrency, before_amount = found.Before, after_amount = found.After, status = 0 });
                case "/GetBetDetailByTimeframe":
                    var start = DateTime.Parse(form["start_date"], CultureInfo.CurrentCulture);
                    var end = DateTime.Parse(form["end_date"], CultureInfo.CurrentCulture);
                    return Bets(state.BetRecords(Name, r => r.Time >= start && r.Time <= end));
                case "/GetBetDetail":
                    var versionKey = long.Parse(form["version_key"]);
                    return Bets(state.BetRecords(Name, r => r.Version > versionKey));
                case "/GetVersionkeyByDate":
                    var date = DateTime.Parse(form["winlost_date"], CultureInfo.CurrentCulture).Date;
                    var fromDate = state.BetRecords(Name, r => r.Time >= date);
                    return Ok(fromDate.Count > 0 ? fromDate.Min(r => r.Version) - 1 : state.BetRecords(Name, r => true).Select(r => r.Version).DefaultIfEmpty(0).Max());
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Bets(List<BetRecord> records)
        {
            return Ok(new { last_version_key = records.Select(r => r.Version).DefaultIfEmpty(0).Max(), BetDetails = records.Select(r => r.Fields) });
        }

        private static Reply Ok(object data) => Reply.Json(new { error_code = 0, message = "Success", Data = data });

        private static Reply Error(int code, string message) => Reply.Json(new { error_code = code, message });
    }
}
