// Stand-in for the IWC sports server: GET /sportapi.asmx/<Op>?APIPassword=..&MemberAccount=.. (no encryption),
// XML replies <response><errcode/><errtext/><result/></response>, errcode 000000 = success.
using System.Globalization;
using System.Xml.Linq;

namespace GameServer.Platforms
{
    public sealed class IWC : IPlatform
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public string Name => "IWC";

        public Reply Handle(Request request, State state)
        {
            var query = request.Query;
            if (query["APIPassword"] != Credentials.IWCApiPassword)
            {
                return Error("999", "身份验证失败或无此功能服务");
            }
            var account = query["MemberAccount"];
            switch (request.Path)
            {
                case "/sportapi.asmx/Register":
                    return state.AddPlayer(Name, account) ? Ok(account) : Error("113", "该会员已存在！");
                case "/sportapi.asmx/Login":
                    return state.HasPlayer(Name, account) ? Ok(Uri.EscapeDataString(account)) : Error("101", "未找到此会员");
                case "/sportapi.asmx/Transfer":
                    var amount = decimal.Parse(query["Amount"], CultureInfo.CurrentCulture);
                    var outcome = state.Transfer(Name, account, query["SerialNumber"], amount, query["TransferType"] == "0", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(new XElement("account", account), new XElement("serialnumber", order.Id), new XElement("amount", amount), new XElement("balance", order.After)),
                        TransferOutcome.UnknownPlayer => Error("103", "会员不存在"),
                        TransferOutcome.NotEnoughBalance => Error("102", "会员额度转换失败"),
                        _ => Error("888", $"SerialNumber={query["SerialNumber"]}已经存在")
                    };
                case "/sportapi.asmx/CheckTransfer":
                    var found = state.FindOrder(Name, query["SerialNumber"]);
                    return found == null ? Error("101", "未找到此流水号") : Ok(found.Status);
                case "/sportapi.asmx/GetBalance":
                    var balance = state.Balance(Name, account);
                    return balance == null ? Error("101", "未找到此会员") : Ok(new XElement("account", account), new XElement("balance", balance));
                case "/sportapi.asmx/GetBetSheet":
                    var from = DateTime.ParseExact(query["FromDate"], DateFormat, CultureInfo.CurrentCulture);
                    var to = DateTime.ParseExact(query["ToDate"], DateFormat, CultureInfo.CurrentCulture);
                    var bets = state.BetRecords(Name, r => (account == "" || string.Equals(r.Player, account, StringComparison.OrdinalIgnoreCase)) && r.Time >= from && r.Time <= to);
                    return Ok(new XElement("lastdate", (bets.Count > 0 ? bets.Max(r => r.Time) : to).ToString(DateFormat, CultureInfo.CurrentCulture)),
                        new XElement("betlist", bets.Select(r => new XElement("bet", r.Fields.GetType().GetProperties().Select(p => new XElement(p.Name, p.GetValue(r.Fields)))))));
                default:
                    return Error("100", "访问不存在的功能函数");
            }
        }

        private static Reply Ok(params object[] result) => Xml("000000", "成功", new XElement("result", result));

        private static Reply Error(string code, string text) => Xml(code, text);

        private static Reply Xml(string code, string text, XElement result = null)
        {
            return Reply.Text(new XElement("response", new XElement("errcode", code), new XElement("errtext", text), result).ToString(), "text/xml; charset=utf-8");
        }
    }
}
