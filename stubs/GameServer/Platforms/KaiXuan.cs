// Stand-in for the KaiXuan server: the KaiYuan protocol (see KaiYuan.cs) with KaiXuan's agent and key.
namespace GameServer.Platforms
{
    public sealed class KaiXuan : IPlatform
    {
        public string Name => "KaiXuan";

        public Reply Handle(Request request, State state) => KaiYuan.Serve(Name, Credentials.KaiXuanAgent, Credentials.KaiXuanDesKey, request, state);
    }
}
