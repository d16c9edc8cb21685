/*
 * Holds the fixed table of bet status codes 0 to 4 and their names. It is built lazily on the
 * first read of BettingList and cached in a static field for all later reads.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 下注状态管理器
    /// </summary>
    internal class BettingManager
    {
        /// <summary>
        /// Null until BettingList is first read; afterwards it holds the one shared list.
        /// </summary>
        static IList<Betting> _bettingList = null;

        /// <summary>
        /// 构造器
        /// </summary>
        BettingManager()
        {

        }

        /// <summary>
        /// 下注状态集合
        /// </summary>
        internal static IList<Betting> BettingList
        {
            get
            {
                _bettingList = _bettingList ?? LoadBettingList();
                return _bettingList;
            }
        }

        /// <summary>
        /// 加载下注状态集合
        /// </summary>
        /// <returns></returns>
        static IList<Betting> LoadBettingList()
        {
            // Codes are strings, so comparing them with the integer Status properties of the bet
            // queries needs a conversion.
            return new List<Betting>()
           {
               new Betting(){ Code="0", Name="全部"},
               new Betting(){ Code="1", Name="进行中"},
               new Betting(){ Code="2", Name="已结算"},
               new Betting(){ Code="3", Name="退款"},
               new Betting(){ Code="4", Name="拒绝"},
           };
        }

    }

    /// <summary>
    /// 下注类型
    /// </summary>
    internal class Betting
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

    }
}
