/*
 * Holds the fixed table of bet result codes and their names. The list is built on the first read
 * of BetResultList and kept in a static field, so every later read returns the same list instance.
 * The private constructor means the class is used only through that static property.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 注单结果管理类
    /// </summary>
    internal class BetResultManager
    {
        /// <summary>
        /// 注单结果集合
        /// </summary>
        static IList<BetResult> _betResultList = null;

        /// <summary>
        /// 注单结果管理类
        /// </summary>
        BetResultManager()
        {

        }


        /// <summary>
        /// 注单结果集合
        /// </summary>
        internal static IList<BetResult> BetResultList
        {
            get
            {
                // The ?? assignment builds the list only while the field is still null; a list
                // changed by a caller stays changed for all later readers.
                _betResultList = _betResultList ?? LoadBetResultList();
                return _betResultList;
            }
        }

        /// <summary>
        ///加载注单结果集合
        /// </summary>
        /// <returns></returns>
        static IList<BetResult> LoadBetResultList()
        {
            return new List<BetResult>()
            {
                new BetResult(){ Code="0", Name="和"},
                new BetResult(){ Code="1", Name="赢"},
                new BetResult(){ Code="2", Name="输"},
                new BetResult(){ Code="3", Name="赢半"},
                new BetResult(){ Code="4", Name="输半"},
            };
        }
    }

    /// <summary>
    /// 注单结果
    /// </summary>
    internal class BetResult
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
