// Stand-in for the VR lottery server: form posts version, id, data = UrlEncode(Base64(AES-ECB(JSON with camel-case
// keys))); the reply body is Base64(AES-ECB(JSON)) with the same key. Records and channels are fed under
// "Vr/Bet", "Vr/GameBet", "Vr/Schedule", "Vr/Donate" and "Vr/Channel".
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace GameServer.Platforms
{
    public sealed class Vr : IPlatform
    {
        public string Name => "Vr";

        public Reply Handle(Request request, State state)
        {
            var form = request.Form();
            if (form.GetValueOrDefault("id") != Credentials.VrId)
            {
                return Encrypted(new { ErrorCode = "7" });
            }
            var query = JsonDocument.Parse(Crypt(form["data"], false)).RootElement;
            var player = query.TryGetProperty("playerName", out var name) ? name.GetString() : null;
            switch (request.Path)
            {
                case "/Account/CreateUser":
                    return Encrypted(new { ErrorCode = state.AddPlayer(Name, player) ? "0" : "18" });
                case "/Account/KickUser":
                    return Encrypted(new { ErrorCode = state.HasPlayer(Name, player) ? "0" : "8" });
                case "/MerchantQuery/Channel":
                    var now = Time(query, "currentTime");
                    var channels = state.BetRecords(Name + "/Channel", r => r.Time <= now);
                    return Encrypted(new { TotalChannels = channels.Count, ChannelDetails = channels.Select(r => r.Fields) });
                case "/MerchantQuery/Bet":
                case "/MerchantQuery/GameBet":
                case "/MerchantQuery/Schedule":
                case "/MerchantQuery/Donate":
                    var kind = request.Path.Substring("/MerchantQuery/".Length);
                    var start = Time(query, "startTime");
                    var end = Time(query, "endTime");
                    var page = query.GetProperty("recordPage").GetInt32();
                    var size = query.GetProperty("recordCountPerPage").GetInt32();
                    var records = state.BetRecords(Name + "/" + kind, r => r.Time >= start && r.Time <= end && (string.IsNullOrEmpty(player) || r.Player == player));
                    return Encrypted(new Dictionary<string, object>
                    {
                        ["TotalRecords"] = records.Count,
                        ["RecordPage"] = page,
                        ["RecordCountPerPage"] = size,
                        [kind == "Schedule" ? "Records" : kind == "Donate" ? "DonateRecords" : "BetRecords"] = State.Page(records, page + 1, size).Select(r => r.Fields)
                    });
                default:
                    return new Reply { Status = 404, Body = "unknown call " + request.Path };
            }
        }

        private static DateTime Time(JsonElement query, string name) => DateTime.ParseExact(query.GetProperty(name).GetString(), "yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

        private static Reply Encrypted(object value) => Reply.Text(Crypt(JsonSerializer.Serialize(value), true));

        /// <summary>AES-ECB-PKCS7 with the UTF-8 key, Base64 text.</summary>
        private static string Crypt(string text, bool encrypt)
        {
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Credentials.VrKey);
            return encrypt
                ? Convert.ToBase64String(aes.EncryptEcb(Encoding.UTF8.GetBytes(text), PaddingMode.PKCS7))
                : Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(text), PaddingMode.PKCS7));
        }
    }
}
