// A caller's use of the library: ShaBaNew jobs through Factory, against the stand-in game server that this
// program starts on a free loopback port.
using GameServer;
using Lottery.ThridPlatform;
using Lottery.ThridPlatform.Platforms.ShaBaNew;

// Start() hands back the object that `using var` disposes when the top-level statements finish.
// Every later call reaches that server through its URL.
using var server = new StandInServer().Start();
// The record is dated five minutes back, so it falls inside the one-hour window that GetBetRecords
// queries at the end.
server.AddBetRecord("ShaBaNew", "demo", DateTime.Now.AddMinutes(-5), new { trans_id = "1001", vendor_member_id = "demo", stake = 20m, winlost_amount = 18.5m });

// ApiUrl points the client at the local server started above, so all traffic stays on loopback.
var shaBa = Factory.ShaBaNew(new ShaBaNewSetting
{
    Enable = true,
    Vendor_id = Credentials.ShaBaNewVendorId,
    OperatorId = Credentials.ShaBaNewOperatorId,
    ApiUrl = server.Url("ShaBaNew"),
    Oddstype = "1",
    Lang = "cs",
    Currency = Credentials.ShaBaNewCurrency,
    Maxtransfer = 1000,
    Mintransfer = 1
});

// Ticks % 100000 gives a suffix from 0 to 99999 (for example "demo42817"), so a rerun most likely
// registers a fresh account.
var player = "demo" + DateTime.Now.Ticks % 100000;
Console.WriteLine($"create account {player}: {shaBa.Register(player).Code.CodeId} (0 is success)");
// Both order ids are built from the player name. The same "out-" + player id is used again below
// to look up the withdrawal's status.
var deposit = shaBa.TransferIn(player, 100, "in-" + player).Value.Data;
Console.WriteLine($"deposit 100: {deposit.Before_amount} -> {deposit.After_amount}");
Console.WriteLine($"balance: {shaBa.GetBalance(player).Value.Balance}");
var withdraw = shaBa.TransferOut(player, 40, "out-" + player).Value.Data;
Console.WriteLine($"withdraw 40: {withdraw.Before_amount} -> {withdraw.After_amount}");
var status = shaBa.GetTranStatus("out-" + player).Value;
Console.WriteLine($"transfer out-{player}: amount {status.Amount}, status {status.Status}");
// The window runs from one hour ago to now, so it covers the record seeded at minus five minutes.
foreach (var bet in shaBa.GetBetRecords(DateTime.Now.AddHours(-1), DateTime.Now).Value.BetDetails)
{
    Console.WriteLine($"bet {bet.Trans_id} of {bet.Vendor_member_id}: stake {bet.Stake}, win/lose {bet.Winlost_amount}");
}
