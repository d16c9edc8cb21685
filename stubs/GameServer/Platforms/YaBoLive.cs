// Stand-in for the YaBoLive (YaBo live casino) server: JSON posts {merchantCode, sign, request} whose request is
// Base64(AES-ECB(JSON data)) and whose loginName is MerchantCode + player; plain JSON replies {code, message, data, request}.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class YaBoLive : IPlatform
    {
        private const int PageSize = 50;

        public string Name => "YaBoLive";

        public Reply Handle(Request request, State state)
        {
            var body = request.Json();
            if (body.GetProperty("merchantCode").GetString() != Credentials.YaBoLiveMerchantCode)
            {
                return Error("40001", "merchantCode invalid");
            }
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.YaBoLiveAesKey);
            var sent = JsonDocument.Parse(aes.DecryptEcb(Convert.FromBase64String(body.GetProperty("request").GetString()), PaddingMode.PKCS7)).RootElement;
            // TransferOut sends PascalCase names
            var data = sent.EnumerateObject().ToDictionary(p => p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase);
            var login = data.TryGetValue("loginName", out var name) ? name.GetString() : null;
            Reply Ok(object value) => Reply.Json(new { code = "200", message = "success", data = value, request = sent });
            switch (request.Path)
            {
                case "/api/merchant/create/v1":
                    return state.AddPlayer(Name, login) ? Ok(new { create = login }) : Error("40002", "loginName already exists");
                case "/api/merchant/forwardGame/v1":
                    return state.HasPlayer(Name, login) ? Ok(new { url = $"{request.BaseAddress}/YaBoLive/play?loginName={login}&deviceType={data["deviceType"].GetString()}" }) : UnknownPlayer();
                case "/api/merchant/deposit/v1":
                case "/api/merchant/withdraw/v1":
                    var deposit = request.Path.Contains("deposit");
                    var outcome = state.Transfer(Name, login, data["transferNo"].GetString(), data["amount"].GetDecimal(), deposit, out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(deposit ? new { deposit = order.Amount.ToString() } : (object)new { withdraw = order.Amount.ToString() }),
                        TransferOutcome.UnknownPlayer => UnknownPlayer(),
                        TransferOutcome.NotEnoughBalance => Error("40004", "insufficient balance"),
                        _ => Error("40005", "transferNo already exists")
                    };
                case "/api/merchant/transfer/v1":
                    var found = state.FindOrder(Name, data["transferNo"].GetString());
                    return found == null || found.Player != login ? Error("40006", "transfer not found") : Ok(new { tradeNo = found.Id, amount = found.Amount, transferStatus = found.Status });
                case "/api/merchant/balance/v1":
                    var balance = state.Balance(Name, login);
                    return balance == null ? UnknownPlayer() : Ok(new { balance = balance.ToString() });
                case "/data/merchant/betHistoryRecord/v1":
                    var start = DateTime.Parse(data["startTime"].GetString(), CultureInfo.InvariantCulture);
                    var end = DateTime.Parse(data["endTime"].GetString(), CultureInfo.InvariantCulture);
                    var page = int.Parse(request.Headers["pageIndex"]);
                    var records = state.BetRecords(Name, r => r.Time >= start && r.Time <= end);
                    return Ok(new { pageSize = PageSize.ToString(), pageIndex = page, totalRecord = records.Count, totalPage = (records.Count + PageSize - 1) / PageSize, record = State.Page(records, page, PageSize).Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply UnknownPlayer() => Error("40003", "loginName not found");

        private static Reply Error(string code, string message) => Reply.Json(new { code, message });
    }
}
