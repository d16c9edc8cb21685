// Stand-in for the BaiSheng server: GET ?channel_id=&timestamp=&param=&key= with param = Base64(AES-ECB(action=..&k=v..,
// AesKey)), decimals in the current culture, times in Unix milliseconds; JSON replies {code, msg, time, result}.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace GameServer.Platforms
{
    public sealed class BaiSheng : IPlatform
    {
        public string Name => "BaiSheng";

        public Reply Handle(Request request, State state)
        {
            var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.BaiShengAesKey);
            var p = Request.ParsePairs(Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(request.Query["param"]), PaddingMode.PKCS7)), false);
            Reply R(string code, string msg, object result = null) => Reply.Json(new { code, msg, time = request.Query["timestamp"], result });
            if (request.Query["channel_id"] != Credentials.BaiShengAgent)
            {
                return R("2", "渠道不存在");
            }
            switch (p["action"])
            {
                case "1":
                    state.AddPlayer(Name, p["account"]);
                    return R("0", "success", new { url = $"{request.BaseAddress}/BaiSheng/game?account={p["account"]}&lang={p["lang"]}", identity = p["nickname"] });
                case "2":
                case "20":
                    var outcome = state.Transfer(Name, p["account"], p["order_id"], decimal.Parse(p["money"], CultureInfo.CurrentCulture), p["action"] == "2", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => R("0", "success", order.Deposit ? (object)new { totalMoney = order.After.ToString(), freeMoney = order.After.ToString() } : new { totalMoney = order.After.ToString(), subMoney = order.Amount.ToString(), freeMoney = order.After.ToString() }),
                        TransferOutcome.UnknownPlayer => R("35", "玩家不存在"),
                        TransferOutcome.NotEnoughBalance => R("38", "余额不足"),
                        _ => R("34", "订单重复")
                    };
                case "5":
                    var found = state.FindOrder(Name, p["order_id"]);
                    return found == null ? R("26", "订单号不存在") : R("0", "success", new { status = 1, money = found.Amount.ToString(), balance = found.After.ToString() });
                case "6":
                    var balance = state.Balance(Name, p["account"])?.ToString();
                    return balance == null ? R("35", "玩家不存在") : R("0", "success", new { totalMoney = balance, freeMoney = balance, online = 0 });
                case "9":
                    DateTime Time(string ms) => DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(ms)).LocalDateTime;
                    return R("0", "success", new { records = state.BetRecords(Name, r => r.Time >= Time(p["start_time"]) && r.Time <= Time(p["end_time"])).Select(r => r.Fields) });
                default:
                    return R("8", "不存在的请求");
            }
        }
    }
}
