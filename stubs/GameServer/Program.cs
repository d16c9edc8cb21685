// Stand-in for the game platforms' servers: `dotnet run --project stubs/GameServer -- <port>` serves every platform
// on http://127.0.0.1:<port>/<platform>/... until Enter is pressed.
using GameServer;

var port = args.Length > 0 ? int.Parse(args[0]) : 0;
using var server = new StandInServer().Start(port);
Console.WriteLine($"stand-in game server on {server.BaseAddress}; platforms: {string.Join(", ", server.Platforms)}");
Console.ReadLine();
