// Stand-in for the game platforms' servers, which cannot be had here. One HttpListener on 127.0.0.1 plays every
// platform: http://127.0.0.1:<port>/<platform>/<path> goes to the handler in Platforms/<platform>.cs. State is kept
// in memory (State.cs); the keys it expects are in Credentials.cs.
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace GameServer
{
    /// <summary>One platform's handler: answers the requests sent to its base path.</summary>
    public interface IPlatform
    {
        /// <summary>The base path, e.g. "ShaBaNew" for http://127.0.0.1:port/ShaBaNew/...</summary>
        string Name { get; }

        Reply Handle(Request request, State state);
    }

    /// <summary>The stand-in server; in-process (tests, example) or from Program.</summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        private readonly Dictionary<string, IPlatform> handlers = typeof(IPlatform).Assembly.GetTypes()
            .Where(t => typeof(IPlatform).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract)
            .Select(t => (IPlatform)Activator.CreateInstance(t))
            .ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);

        public State State { get; } = new State();

        /// <summary>http://127.0.0.1:port</summary>
        public string BaseAddress { get; private set; }

        public IEnumerable<string> Platforms => handlers.Keys.OrderBy(k => k);

        /// <summary>Starts on the given port, or on a free one when port is 0.</summary>
        public StandInServer Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseAddress = $"http://127.0.0.1:{port}";
            listener.Prefixes.Add(BaseAddress + "/");
            listener.Start();
            Task.Run(Loop);
            return this;
        }

        /// <summary>The base URL of one platform, for its settings.</summary>
        public string Url(string platform) => BaseAddress + "/" + platform;

        /// <summary>Feeds a bet record that the platform's bet-record calls then return.</summary>
        public BetRecord AddBetRecord(string platform, string player, DateTime time, object fields) => State.AddBetRecord(platform, player, time, fields);

        public void Dispose() => listener.Close();

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                var path = context.Request.Url.AbsolutePath.TrimStart('/');
                var slash = path.IndexOf('/');
                var name = slash < 0 ? path : path.Substring(0, slash);
                using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
                var request = new Request(context.Request.HttpMethod, slash < 0 ? "/" : path.Substring(slash), context.Request.Url.Query, reader.ReadToEnd(), context.Request.Headers);
                reply = handlers.TryGetValue(name, out var handler)
                    ? handler.Handle(request, State)
                    : new Reply { Status = 404, Body = "unknown platform " + name };
            }
            catch (Exception ex)
            {
                reply = new Reply { Status = 500, Body = ex.ToString(), ContentType = "text/plain" };
            }
            var bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
            context.Response.StatusCode = reply.Status;
            context.Response.ContentType = reply.ContentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes);
            context.Response.Close();
        }
    }
}
