// Stand-in for the YunJi (chess games) server: the same wire form as AoSheng (see AoSheng.cs), with YunJi's keys.
namespace GameServer.Platforms
{
    public sealed class YunJi : IPlatform
    {
        public string Name => "YunJi";

        public Reply Handle(Request request, State state) => AoSheng.Answer(Name, Credentials.YunJiAppKey, Credentials.YunJiAesKey, request, state);
    }
}
