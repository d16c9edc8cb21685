/*
 * Holds the fixed list of commission group codes, each with a name equal to its code. It is built
 * on the first read of GroupCommList and cached in a static field.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 佣金级数管理器
    /// </summary>
    internal class GroupCommManager
    {
        /// <summary>
        /// Stays null until the first read of GroupCommList, then holds the single shared list.
        /// </summary>
        static IList<GroupComm> _groupCommList = null;

        /// <summary>
        /// Private constructor: the class is used only through its static members.
        /// </summary>
        GroupCommManager()
        {

        }

        /// <summary>
        /// 佣金级数集合
        /// </summary>
        internal static IList<GroupComm> GroupCommList
        {
            get
            {
                _groupCommList = _groupCommList ?? LoadGroupCommList();
                return _groupCommList;
            }
        }

        static IList<GroupComm> LoadGroupCommList()
        {
            // Nine letters are listed, A to J without G, so a G code has no entry.
            return new List<GroupComm>() {
                new GroupComm(){ Code="A", Name="A"},
                new GroupComm(){ Code="B", Name="B"},
                new GroupComm(){ Code="C", Name="C"},
                new GroupComm(){ Code="D", Name="D"},
                new GroupComm(){ Code="E", Name="E"},
                new GroupComm(){ Code="F", Name="F"},
                new GroupComm(){ Code="H", Name="H"},
                new GroupComm(){ Code="I", Name="I"},
                new GroupComm(){ Code="J", Name="J"},
            };
        }
    }

    /// <summary>
    /// 注单类型
    /// </summary>
    internal class GroupComm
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
