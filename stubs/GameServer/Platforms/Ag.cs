// Stand-in for the AG server (all ten AgPlatformType share it): GET /doBusiness.do?params=<uppercase hex of DES-CBC
// over k=v pairs joined by /\\/>&key=<md5>; XML replies <result><info/><msg/></result>, info "0" = success (gb: info = the balance).
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace GameServer.Platforms
{
    public sealed class Ag : IPlatform
    {
        /// <summary>Bill numbers prepared by tc and not yet confirmed by tcc.</summary>
        private readonly ConcurrentDictionary<string, bool> prepared = new ConcurrentDictionary<string, bool>();

        public string Name => "Ag";

        public Reply Handle(Request request, State state)
        {
            using var des = DES.Create();
            des.Key = Encoding.ASCII.GetBytes(Credentials.AgDesKey);
            var plain = Encoding.UTF8.GetString(des.DecryptCbc(Convert.FromHexString(request.Query["params"]), des.Key));
            var pairs = plain.Split("/\\\\/").Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
            // Only cagent is checked here. This stub never compares the key digest sent beside
            // params, which the AG server checks before it acts on a call.
            if (pairs.GetValueOrDefault("cagent") != Credentials.AgCagent)
            {
                return Answer("error", "cagent error");
            }
            var name = pairs.GetValueOrDefault("loginname");
            var billNo = pairs.GetValueOrDefault("billno");
            var balance = name == null ? null : state.Balance(Name, name);
            var credit = pairs.TryGetValue("credit", out var text) ? decimal.Parse(text, CultureInfo.InvariantCulture) : 0m;
            switch (pairs.GetValueOrDefault("method"))
            {
                case "lg":
                    state.AddPlayer(Name, name);
                    return Answer("0", "");
                case "gb":
                    return balance == null ? Answer("account_not_exist", "") : Answer(balance.Value.ToString(CultureInfo.InvariantCulture), "");
                case "tc":
                    if (balance == null)
                    {
                        return Answer("account_not_exist", "");
                    }
                    if (pairs["type"] == "OUT" && credit > balance)
                    {
                        return Answer("not_enough_credit", "");
                    }
                    return state.FindOrder(Name, billNo) == null && prepared.TryAdd(billNo, true) ? Answer("0", "") : Answer("duplicate_transfer", "");
                case "tcc":
                    if (!prepared.TryRemove(billNo, out _))
                    {
                        return Answer("invalid_data", "billno " + billNo + " was not prepared");
                    }
                    if (pairs["flag"] != "1")
                    {
                        return Answer("0", "cancelled");
                    }
                    return state.Transfer(Name, name, billNo, credit, pairs["type"] == "IN", out _) switch
                    {
                        TransferOutcome.Done => Answer("0", ""),
                        TransferOutcome.UnknownPlayer => Answer("account_not_exist", ""),
                        TransferOutcome.NotEnoughBalance => Answer("not_enough_credit", ""),
                        _ => Answer("duplicate_transfer", "")
                    };
                case "qos":
                    var order = state.FindOrder(Name, billNo);
                    return order == null ? Answer("2", "order not exist") : Answer("0", $"{order.Player},{(order.Deposit ? "IN" : "OUT")},{order.Amount.ToString(CultureInfo.InvariantCulture)}");
                case null:
                    return balance == null
                        ? Answer("account_not_exist", "")
                        : Answer($"{request.BaseAddress}/Ag/play?loginname={name}&gameType={pairs["gameType"]}&lang={pairs["lang"]}&sid={pairs["sid"]}", "");
                default:
                    return Answer("error", "unknown method");
            }
        }

        private static Reply Answer(string info, string msg) => Reply.Text(new XElement("result", new XElement("info", info), new XElement("msg", msg)).ToString(), "text/xml; charset=utf-8");
    }
}
