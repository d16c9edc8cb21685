// Stand-in for the game platforms' servers: one request as a handler sees it, and its reply.
using System.Collections.Specialized;
using System.Net;
using System.Text.Json;
using System.Web;

namespace GameServer
{
    public sealed class Request
    {
        public Request(string method, string path, string query, string body, NameValueCollection headers)
        {
            Method = method;
            Path = path;
            Query = HttpUtility.ParseQueryString(query ?? "");
            Body = body;
            Headers = headers;
        }

        public string Method { get; }

        /// <summary>The path after the platform's base path, e.g. "/FundTransfer".</summary>
        public string Path { get; }

        public NameValueCollection Query { get; }

        public string Body { get; }

        public NameValueCollection Headers { get; }

        /// <summary>http://host:port of the stand-in, as the client addressed it.</summary>
        public string BaseAddress => "http://" + Headers["Host"];

        /// <summary>The body read as k=v&amp;k=v; decode: whether values are URL-decoded.</summary>
        public Dictionary<string, string> Form(bool decode = true) => ParsePairs(Body, decode);

        /// <summary>The body read as JSON.</summary>
        public JsonElement Json() => JsonDocument.Parse(Body).RootElement;

        public static Dictionary<string, string> ParsePairs(string text, bool decode = true)
        {
            var pairs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in (text ?? "").TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var eq = pair.IndexOf('=');
                var key = eq < 0 ? pair : pair.Substring(0, eq);
                var value = eq < 0 ? "" : pair.Substring(eq + 1);
                pairs[key] = decode ? WebUtility.UrlDecode(value) : value;
            }
            return pairs;
        }
    }

    public sealed class Reply
    {
        public int Status { get; set; } = 200;

        public string ContentType { get; set; } = "application/json; charset=utf-8";

        public string Body { get; set; }

        /// <summary>A JSON reply; property names are kept as written.</summary>
        public static Reply Json(object value) => new Reply { Body = JsonSerializer.Serialize(value) };

        public static Reply Text(string body, string contentType = "text/plain; charset=utf-8") => new Reply { Body = body, ContentType = contentType };
    }
}
