// Stand-in for the OB server behind stubs/game_sdk: POST /Ob/<action> with JSON {MerchantCode, Params, Signature},
// Params = Base64(AES-ECB-PKCS7(UTF-8 AesKey, request JSON)); plain JSON replies {Code, Message, Detail, ...}, Code 200 for success.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class Ob : IPlatform
    {
        public string Name => "Ob";

        public Reply Handle(Request request, State state)
        {
            var envelope = request.Json();
            // Only MerchantCode is compared; the Signature field of the envelope is never checked
            // in this stub, whereas the OB server verifies the signature and rejects a request
            // whose signature does not match.
            if (envelope.GetProperty("MerchantCode").GetString() != Credentials.ObMerchantCode)
            {
                return Error(401, "Invalid merchant");
            }
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.ObAesKey);
            var body = JsonDocument.Parse(aes.DecryptEcb(Convert.FromBase64String(envelope.GetProperty("Params").GetString()), PaddingMode.PKCS7)).RootElement;
            string Text(string name) => body.GetProperty(name).GetString();
            var player = body.TryGetProperty("LoginName", out var loginName) ? loginName.GetString() : null;
            switch (request.Path)
            {
                case "/create":
                    return state.AddPlayer(Name, player) ? Ok(new { Detail = Text("NickName") }) : Error(1001, "Member already exists");
                case "/login":
                    return state.HasPlayer(Name, player)
                        ? Ok(new { Url = $"{request.BaseAddress}/Ob/play?loginName={player}&lang={Text("Lang")}&device={Text("DeviceType")}&backurl={Text("Backurl")}" })
                        : Error(1002, "Member not found");
                case "/balance":
                    var balance = state.Balance(Name, player);
                    return balance == null ? Error(1002, "Member not found") : Ok(new { Balance = balance.Value });
                case "/deposit":
                case "/withdraw":
                    var outcome = state.Transfer(Name, player, Text("TransferNo"), body.GetProperty("Amount").GetDecimal(), request.Path == "/deposit", out var order);
                    return outcome switch
                    {
                        TransferOutcome.Done => Ok(new { Detail = order.After.ToString(CultureInfo.InvariantCulture) }),
                        TransferOutcome.UnknownPlayer => Error(1002, "Member not found"),
                        TransferOutcome.NotEnoughBalance => Error(1003, "Insufficient balance"),
                        _ => Error(1004, "Duplicate transferNo")
                    };
                case "/queryTransfer":
                    var found = state.FindOrder(Name, Text("TransferNo"));
                    return found == null || !string.Equals(found.Player, player, StringComparison.OrdinalIgnoreCase)
                        ? Error(1005, "Transfer not found")
                        : Ok(new { Amount = found.Amount, TransferNo = found.Id, TransferStatus = 1 });
                case "/queryBetRecordList":
                    long start = long.Parse(Text("StartTime")), end = long.Parse(Text("EndTime"));
                    int page = body.GetProperty("PageIndex").GetInt32(), size = body.GetProperty("PageSize").GetInt32();
                    var all = state.BetRecords(Name, r => new DateTimeOffset(r.Time).ToUnixTimeMilliseconds() is var ms && ms >= start && ms <= end);
                    return Ok(new { PageSize = size, PageIndex = page, TotalRecord = all.Count, TotalPage = (all.Count + size - 1) / size, Record = State.Page(all, page, size).Select(r => r.Fields) });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static Reply Ok(object fields)
        {
            var reply = JsonSerializer.SerializeToNode(fields).AsObject();
            reply["Code"] = 200;
            reply["Message"] = "success";
            return Reply.Text(reply.ToJsonString(), "application/json; charset=utf-8");
        }

        private static Reply Error(int code, string message) => Reply.Json(new { Code = code, Message = message, Detail = message });
    }
}
