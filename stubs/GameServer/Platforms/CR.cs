// Stand-in for the CR sports server: one endpoint taking JSON {Request, Method, AGID}, Request = Base64(AES-ECB(JSON));
// the reply body is Base64(AES-ECB(JSON {respcode, Error, ...})) with the same key. Tokens are "<merchant code>.<timestamp>".
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class CR : IPlatform
    {
        private const int PageSize = 100;

        public string Name => "CR";

        public Reply Handle(Request request, State state)
        {
            var body = request.Json();
            var method = body.GetProperty("Method").GetString();
            if (body.GetProperty("AGID").GetString() != Credentials.CRMerchantId)
            {
                return Answer(method, "0001", "AGID not found", null);
            }
            var query = JsonDocument.Parse(Crypt(body.GetProperty("Request").GetString(), false)).RootElement;
            string Get(string field) => query.TryGetProperty(field, out var value) ? value.GetString() : null;
            if (method != "AGLogin" && Get("token")?.StartsWith(Credentials.CRMerchantCode + ".") != true)
            {
                return Answer(method, "0002", "token expired", null);
            }
            var name = Get("memname");
            switch (method)
            {
                case "AGLogin":
                    return Get("username") == Credentials.CRMerchantCode && Get("password") == Credentials.CRMerchantPwd
                        ? Answer(method, "0000", null, new { aid = Credentials.CRMerchantId, username = Get("username"), token = Get("username") + "." + Get("timestamp") })
                        : Answer(method, "0001", "merchant or password wrong", null);
                case "CreateMember":
                    return state.AddPlayer(Name, name)
                        ? Answer(method, "0000", null, new { userdata = new { user_gold = "0", user_username = name, user_enable = "Y", user_currency = Get("currency") } })
                        : Answer(method, "0003", "member exists", null);
                case "Deposit":
                case "Withdraw":
                    var outcome = state.Transfer(Name, name, Get("payno"), decimal.Parse(Get("amount"), CultureInfo.CurrentCulture), method == "Deposit", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Answer(method, "0000", null, new { moneydata = new { gold = order.After.ToString(CultureInfo.InvariantCulture), payno = order.Id, pay_gold = order.Amount.ToString(CultureInfo.InvariantCulture), recid = "CR" + order.Id, username = name } }),
                        TransferOutcome.UnknownPlayer => Answer(method, "0004", "member not found", null),
                        TransferOutcome.NotEnoughBalance => Answer(method, "0005", "insufficient balance", null),
                        _ => Answer(method, "0006", "duplicate payno", null)
                    };
                case "ChkTransInfo":
                    var found = state.FindOrder(Name, Get("transid"));
                    return found == null || found.Player != name
                        ? Answer(method, "0007", "transaction not found", null)
                        : Answer(method, "0000", null, new { memid = name, memname = name, transdata = new[] { new { date = found.Time.ToString("yyyy-MM-dd"), gold = found.Amount.ToString(CultureInfo.InvariantCulture), memname = name, paycash = found.Deposit ? "1" : "-1", pay = found.Deposit ? "存" : "取", payno = found.Id, recid = "CR" + found.Id, id = found.Id } } });
                case "chkMemberBalance":
                    var balance = state.Balance(Name, name);
                    return balance == null
                        ? Answer(method, "0004", "member not found", null)
                        : Answer(method, "0000", null, new { memid = name, memname = name, balance = balance.Value.ToString(CultureInfo.CurrentCulture) });
                case "LaunchGame":
                    return state.HasPlayer(Name, name)
                        ? Answer(method, "0000", null, new { memid = name, memname = name, launchgameurl = $"{request.BaseAddress}/CR/game?memname={name}&langx={Get("langx")}&machine={Get("machine")}", memToken = name + "." + Get("timestamp") })
                        : Answer(method, "0004", "member not found", null);
                case "ALLWager":
                    var start = DateTime.ParseExact(Get("dateStart"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    var end = DateTime.ParseExact(Get("dateEnd"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    var page = int.Parse(Get("page"));
                    var wagers = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    return Answer(method, "0000", null, new { wager_totalpage = ((wagers.Count + PageSize - 1) / PageSize).ToString(), page = page.ToString(), agid = Credentials.CRMerchantId, agname = Credentials.CRMerchantCode, wager_data = State.Page(wagers, page, PageSize).Select(r => r.Fields), wager_cashout = new object[0] });
                default:
                    return new Reply { Status = 404, Body = "unknown method " + method };
            }
        }

        /// <summary>The common fields and the call's own.</summary>
        private static Reply Answer(string method, string code, string error, object fields)
        {
            var reply = JsonSerializer.SerializeToElement(fields ?? new { }).EnumerateObject().ToDictionary(p => p.Name, p => (object)p.Value);
            reply["method"] = method;
            reply["respcode"] = code;
            reply["Error"] = error;
            reply["status"] = "200";
            reply["responeid"] = method + "-" + code;
            reply["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:sszz");
            return Reply.Text(Crypt(JsonSerializer.Serialize(reply), true));
        }

        /// <summary>AES-ECB-PKCS7 with the UTF-8 key, Base64 text.</summary>
        private static string Crypt(string text, bool encrypt)
        {
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.CRAesKey);
            return encrypt
                ? Convert.ToBase64String(aes.EncryptEcb(Encoding.UTF8.GetBytes(text), PaddingMode.PKCS7))
                : Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(text), PaddingMode.PKCS7));
        }
    }
}
