// Stand-in for the game platforms' servers: the in-memory state that every handler answers from, kept apart per
// platform: players and their balances, transfer orders, and the bet records that the caller feeds in.
namespace GameServer
{
    /// <summary>What a transfer comes to.</summary>
    public enum TransferOutcome
    {
        Done,
        UnknownPlayer,
        NotEnoughBalance,
        DuplicateOrder
    }

    public sealed class TransferOrder
    {
        public string Id { get; set; }

        public string Player { get; set; }

        /// <summary>Always positive; Deposit tells the direction.</summary>
        public decimal Amount { get; set; }

        public bool Deposit { get; set; }

        public decimal Before { get; set; }

        public decimal After { get; set; }

        public DateTime Time { get; set; }

        /// <summary>Every stored order succeeded; refused transfers are not stored.</summary>
        public string Status { get; set; } = "success";
    }

    public sealed class BetRecord
    {
        /// <summary>Increasing per server, from 1: the cursor (version key) of the record.</summary>
        public long Version { get; set; }

        public string Player { get; set; }

        public DateTime Time { get; set; }

        /// <summary>The record's fields in the platform's own shape, as the caller fed them.</summary>
        public object Fields { get; set; }
    }

    public sealed class State
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, decimal> balances = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, TransferOrder> orders = new Dictionary<string, TransferOrder>();
        private readonly List<(string Platform, BetRecord Record)> betRecords = new List<(string, BetRecord)>();

        private static string Key(string platform, string id) => platform.ToLowerInvariant() + "/" + id;

        /// <summary>Creates the player with balance 0; false when the player exists.</summary>
        public bool AddPlayer(string platform, string player)
        {
            lock (sync)
            {
                return balances.TryAdd(Key(platform, player), 0m);
            }
        }

        public bool HasPlayer(string platform, string player)
        {
            lock (sync)
            {
                return balances.ContainsKey(Key(platform, player));
            }
        }

        /// <summary>The balance, or null for an unknown player.</summary>
        public decimal? Balance(string platform, string player)
        {
            lock (sync)
            {
                return balances.TryGetValue(Key(platform, player), out var balance) ? balance : null;
            }
        }

        /// <summary>Moves amount into (deposit) or out of the player's wallet and stores the order under orderId.</summary>
        public TransferOutcome Transfer(string platform, string player, string orderId, decimal amount, bool deposit, out TransferOrder order)
        {
            order = null;
            lock (sync)
            {
                if (!balances.TryGetValue(Key(platform, player), out var before))
                {
                    return TransferOutcome.UnknownPlayer;
                }
                if (orders.ContainsKey(Key(platform, orderId)))
                {
                    return TransferOutcome.DuplicateOrder;
                }
                if (!deposit && amount > before)
                {
                    return TransferOutcome.NotEnoughBalance;
                }
                var after = deposit ? before + amount : before - amount;
                balances[Key(platform, player)] = after;
                order = new TransferOrder { Id = orderId, Player = player, Amount = amount, Deposit = deposit, Before = before, After = after, Time = DateTime.Now };
                orders[Key(platform, orderId)] = order;
                return TransferOutcome.Done;
            }
        }

        /// <summary>The order, or null when unknown.</summary>
        public TransferOrder FindOrder(string platform, string orderId)
        {
            lock (sync)
            {
                return orders.TryGetValue(Key(platform, orderId ?? ""), out var order) ? order : null;
            }
        }

        public BetRecord AddBetRecord(string platform, string player, DateTime time, object fields)
        {
            lock (sync)
            {
                var record = new BetRecord { Version = betRecords.Count + 1, Player = player, Time = time, Fields = fields };
                betRecords.Add((platform, record));
                return record;
            }
        }

        /// <summary>The platform's bet records that match, in the order they were fed.</summary>
        public List<BetRecord> BetRecords(string platform, Func<BetRecord, bool> match)
        {
            lock (sync)
            {
                return betRecords.Where(r => string.Equals(r.Platform, platform, StringComparison.OrdinalIgnoreCase) && match(r.Record)).Select(r => r.Record).ToList();
            }
        }

        /// <summary>One page (from 1) of the items.</summary>
        public static List<T> Page<T>(List<T> items, int page, int size) => items.Skip(Math.Max(page - 1, 0) * size).Take(size).ToList();
    }
}
