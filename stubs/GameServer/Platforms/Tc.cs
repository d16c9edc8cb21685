// Stand-in for the TCG server: form posts merchant_code, params = Base64(DES-ECB(JSON of strings)), sign; JSON replies
// {status, error_desc, ...}. The game list and bet records are fed under "Tc/tgl", "Tc/spubd", "Tc/spsbd" and "Tc/bd".
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class Tc : IPlatform
    {
        private const int PageSize = 100;

        public string Name => "Tc";

        public Reply Handle(Request request, State state)
        {
            var form = request.Form();
            // Only merchant_code is compared; the sign field of the form is never checked in this
            // stub, whereas the TCG server verifies the sign and rejects a request whose sign does
            // not match.
            if (form.GetValueOrDefault("merchant_code") != Credentials.TcMerchantCode)
            {
                return Error("1", "invalid merchant_code");
            }
            using var des = DES.Create();
            des.Key = Encoding.UTF8.GetBytes(Credentials.TcDesKey);
            var query = JsonSerializer.Deserialize<Dictionary<string, string>>(des.DecryptEcb(Convert.FromBase64String(form["params"]), PaddingMode.PKCS7));
            var name = query.GetValueOrDefault("username");
            switch (query["method"])
            {
                case "cm":
                    return state.AddPlayer(Name, name) ? Reply.Json(new { status = "0", error_desc = "" }) : Error("2", "user already exists");
                case "lg":
                    return state.HasPlayer(Name, name)
                        ? Reply.Json(new { status = "0", error_desc = "", game_url = $"{request.BaseAddress}/Tc/game?username={name}&product_type={query["product_type"]}&game_code={query["game_code"]}&platform={query["platform"]}&game_mode={query["game_mode"]}" })
                        : Error("15", "user not found");
                case "gb":
                    var balance = state.Balance(Name, name);
                    return balance == null ? Error("15", "user not found") : Reply.Json(new { status = "0", error_desc = "", balance = balance.Value.ToString(CultureInfo.InvariantCulture) });
                case "ft":
                    var outcome = state.Transfer(Name, name, query["reference_no"], decimal.Parse(query["amount"], CultureInfo.InvariantCulture), query["fund_type"] == "1", out _);
                    return outcome switch
                    {
                        TransferOutcome.Done => Reply.Json(new { status = "0", error_desc = "", transaction_status = "SUCCESS" }),
                        TransferOutcome.UnknownPlayer => Error("15", "user not found"),
                        TransferOutcome.NotEnoughBalance => Error("7", "insufficient balance"),
                        _ => Error("8", "duplicate reference_no")
                    };
                case "cs":
                    return state.FindOrder(Name, query["ref_no"]) == null ? Error("9", "transaction not found") : Reply.Json(new { status = "0", error_desc = "", transaction_status = "SUCCESS" });
                case "tgl":
                    var games = state.BetRecords(Name + "/tgl", r => JsonSerializer.SerializeToElement(r.Fields).GetProperty("gameType").GetString() == query["game_type"]);
                    return List(games, int.Parse(query["page"]), int.Parse(query["page_size"]), "games");
                case "spubd":
                case "spsbd":
                case "bd":
                    var batch = state.BetRecords(Name + "/" + query["method"], r => r.Time.ToString("yyyyMMddHHmm") == query["batch_name"]);
                    return List(batch, int.Parse(query["page"]), PageSize, "details");
                default:
                    return Error("1", "unknown method");
            }
        }

        private static Reply List(List<BetRecord> records, int page, int size, string listName)
        {
            return Reply.Json(new Dictionary<string, object>
            {
                ["status"] = "0",
                ["error_desc"] = "",
                ["page_info"] = new { totalPage = (records.Count + size - 1) / size, currentPage = page, totalCount = records.Count.ToString() },
                [listName] = State.Page(records, page, size).Select(r => r.Fields)
            });
        }

        /// <summary>A failure; transfer calls read transaction_status, the bet-record calls error_message.</summary>
        private static Reply Error(string status, string description) => Reply.Json(new { status, error_desc = description, error_message = description, transaction_status = "FAILED" });
    }
}
