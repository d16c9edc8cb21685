// Stand-in for the KaiXuan server: the KaiYuan protocol (see KaiYuan.cs) with KaiXuan's agent and key, s=5/6 moving money
// in/out on ApiUrl (/KaiXuan) and bet-record calls (s=6) on OrderApiUrl (/KaiXuan/order).
namespace GameServer.Platforms
{
    public sealed class KaiXuan : IPlatform
    {
        public string Name => "KaiXuan";

        public Reply Handle(Request request, State state) => KaiYuan.Serve(Name, Credentials.KaiXuanAgent, Credentials.KaiXuanDesKey, request, state, "5", "6", "/order");
    }
}
