// Stand-in for the UG sports server's ThirdApi.asmx: GET /Ug/ThirdApi.asmx/{Op}?APIPassword=..&.. (no encryption;
// dates and amounts in the client's current culture), XML replies <response><errcode/><errtext/><result/></response>
// with errcode 000000 on success.
using System.Globalization;
using System.Xml.Linq;

namespace GameServer.Platforms
{
    public sealed class Ug : IPlatform
    {
        // What State does not keep: the transfer ids (to list them by account or time), status, who is online, limits.
        private readonly List<string> serials = new List<string>();
        private readonly Dictionary<string, (bool Closed, bool Paused)> statuses = new Dictionary<string, (bool, bool)>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> online = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, XElement[]> limits = new Dictionary<string, XElement[]>(StringComparer.OrdinalIgnoreCase);

        public string Name => "Ug";

        public Reply Handle(Request request, State state)
        {
            var q = request.Query;
            var op = request.Path.Substring(request.Path.LastIndexOf('/') + 1);
            var account = q["MemberAccount"];
            DateTime Date(string key) => DateTime.Parse(q[key], CultureInfo.CurrentCulture);
            bool Mine(BetRecord r) => string.Equals(r.Player, account, StringComparison.OrdinalIgnoreCase) && Field(r, "Status")?.ToString() == q["Status"];
            if (q["APIPassword"] != Credentials.UgApiPwd)
            {
                return Error("000004", "API密码错误");
            }
            if (account != null && !op.StartsWith("Register") && !state.HasPlayer(Name, account))
            {
                return Error("010001", "会员帐号不存在");
            }
            lock (serials)
            {
                var orders = serials.Select(s => state.FindOrder(Name, s));
                switch (op)
                {
                    case "Register":
                    case "RegisterByAgent":
                        return state.AddPlayer(Name, account) ? Ok(account) : Error("100003", "会员帐号已经被使用");
                    case "Login":
                    case "Login1":
                        if (account != null)
                        {
                            online.Add(account);
                        }
                        return Ok($"{request.BaseAddress}/Ug/play?account={account}&lang={q["Language"]}&ip={q["LoginIP"]}&odds={q["OddStyle"]}");
                    case "Logout":
                        return Ok(online.Remove(account).ToString());
                    case "GetOnlineMember":
                        return Ok(online.Contains(account) ? new XElement("Account", account) : null);
                    case "UpdateStatus":
                        statuses[account] = (bool.Parse(q["Cloesd"]), bool.Parse(q["Paused"]));
                        return Ok(account);
                    case "GetStatus":
                        var status = statuses.GetValueOrDefault(account);
                        return Ok(new XElement("Closed", status.Closed), new XElement("Paused", status.Paused));
                    case "Transfer":
                        var outcome = state.Transfer(Name, account, q["SerialNumber"], decimal.Parse(q["Amount"], CultureInfo.CurrentCulture), q["TransferType"] == "0", out var order);
                        if (outcome != TransferOutcome.Done)
                        {
                            return outcome == TransferOutcome.NotEnoughBalance ? Error("300004", "会员余额不足") : Error("300003", "存款流水号已经存在系统中");
                        }
                        serials.Add(order.Id);
                        return Ok(new XElement("Account", account), new XElement("SerialNumber", order.Id), new XElement("Amount", order.Amount), new XElement("Balance", order.After));
                    case "CheckTransfer":
                        var found = state.FindOrder(Name, q["SerialNumber"]);
                        return found == null ? Error("400001", "存取款流水号不存在") : Ok(found.Deposit ? found.Amount : -found.Amount);
                    case "CheckTransferByAccount":
                        return Ok(orders.Where(o => string.Equals(o.Player, account, StringComparison.OrdinalIgnoreCase) && o.Time >= Date("FromDate") && o.Time <= Date("ToDate"))
                            .Select(o => new XElement("Items", new XElement("Account", o.Player), new XElement("SerialNumber", o.Id), new XElement("Amount", o.Deposit ? o.Amount : -o.Amount), new XElement("TransferDate", o.Time))));
                    case "GetBalance":
                        return Ok(new XElement("Account", account), new XElement("Balance", state.Balance(Name, account)), new XElement("UpdateTime", DateTime.Now));
                    case "GetBalanceByDateTime":
                        return Ok(orders.Where(o => o.Time >= Date("StartDateTime")).GroupBy(o => o.Player, StringComparer.OrdinalIgnoreCase)
                            .Select(g => new XElement("Item", new XElement("Account", g.Key), new XElement("Balance", state.Balance(Name, g.Key)), new XElement("UpdateTime", g.Max(o => o.Time)))));
                    case "GetBetSheet":
                        return Sheet(state.BetRecords(Name, r => Mine(r) && r.Time >= Date("FromDate") && r.Time <= Date("ToDate")));
                    case "GetBetSheetByBetID":
                        return Sheet(state.BetRecords(Name, r => Field(r, "BetID")?.ToString() == q["BetID"]));
                    case "GetBetSheetByReport":
                        return Sheet(state.BetRecords(Name, r => Mine(r) && r.Time.Date == Date("ReportDate").Date));
                    case "GetBetSheetBySort":
                    case "GetBetSheetByAgent":
                        return Ok(state.BetRecords(Name, r => r.Version >= long.Parse(q["SortNo"]) && (q["AgenetID"] == null || Field(r, "AgentID")?.ToString() == q["AgenetID"]))
                            .Take(Math.Max(int.Parse(q["Rows"]), 1)).Select(r => new XElement("bet", Fields(r))));
                    case "GetBetTotal":
                        var bets = state.BetRecords(Name, r => string.Equals(r.Player, account, StringComparison.OrdinalIgnoreCase) && r.Time >= Date("FromDate") && r.Time <= Date("ToDate"));
                        return Ok(new XElement("Bets", bets.GroupBy(r => Field(r, "Status")).Select(g => new XElement("BetTotalByStatusDto", new XElement("Status", g.Key), Total(account, g)))));
                    case "GetBetTotalByStatus":
                        return Ok(Total(account, state.BetRecords(Name, r => Mine(r) && r.Time >= Date("FromDate") && r.Time <= Date("ToDate"))));
                    case "UpdateMemberLimitBySport":
                        limits[account + "/" + q["SportID"]] = new[] { "SportID", "MinBet", "MaxBet", "PerMaxBet", "MixMinBet", "MixMaxBet", "GroupComm", "OddsStyle" }.Select(k => new XElement(k, q[k])).ToArray();
                        return Ok(account);
                    case "GetMemberLimitBySport":
                        return limits.TryGetValue(account + "/" + q["SportID"], out var limit) ? Ok(limit) : Error("600001", "限额不存在");
                    case "GetLeagueName":
                    case "GetTeamName":
                        var kind = op.Substring(3, op.Length - 7);
                        return Ok((q.GetValues(kind + "ID") ?? []).Select(id => new XElement(kind.ToLowerInvariant(), new XElement(kind + "ID", id), new XElement("EN", kind + " " + id), new XElement("CH", (kind == "League" ? "联赛" : "球队") + id))));
                    case "GetMatchResult":
                        var ids = q.GetValues("MatchID") ?? [];
                        return Ok(state.BetRecords(Name, r => ids.Contains(Field(r, "MatchID")?.ToString())).Select(r => new XElement("match", Fields(r))));
                    default:
                        return new Reply { Status = 404, Body = "unknown call " + op };
                }
            }
        }

        private static object Field(BetRecord record, string name) => record.Fields.GetType().GetProperty(name)?.GetValue(record.Fields);

        private static IEnumerable<XElement> Fields(BetRecord record) => record.Fields.GetType().GetProperties().Select(p => new XElement(p.Name, p.GetValue(record.Fields)));

        private static object[] Total(string account, IEnumerable<BetRecord> bets) => new object[]
        {
            new XElement("Account", account), new XElement("BetAmount", bets.Sum(r => Convert.ToDecimal(Field(r, "BetAmount")))),
            new XElement("Win", bets.Sum(r => Convert.ToDecimal(Field(r, "Win")))), new XElement("Count", bets.Count())
        };

        private static Reply Sheet(List<BetRecord> bets) => Ok(new XElement("lastdate", bets.Select(r => r.Time).DefaultIfEmpty(DateTime.Now).Max()), new XElement("betlist", bets.Select(r => new XElement("bet", Fields(r)))));

        private static Reply Ok(params object[] result) => Xml("000000", "", result);

        private static Reply Error(string code, string text) => Xml(code, text);

        private static Reply Xml(string code, string text, params object[] result)
        {
            return Reply.Text(new XElement("response", new XElement("errcode", code), new XElement("errtext", text), new XElement("result", result)).ToString(), "text/xml; charset=utf-8");
        }
    }
}
