/*
 * Holds a fixed set of odds-style codes, each with a display name, for this platform's
 * configuration. The list is built the first time OddsStyleList is read and reused after that.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 赔率类型管理器
    /// </summary>
    internal class OddsStyleManager
    {
        static IList<OddsStyle> _oddsStyleList = null;

        OddsStyleManager()
        {

        }

        /// <summary>
        /// 赔率类型集合
        /// </summary>
        internal static IList<OddsStyle> OddsStyleList
        {
            get
            {
                // A null field means the list is not loaded yet. After the first read, the same
                // list instance is returned every time, so any change made through it is seen by
                // later callers.
                _oddsStyleList = _oddsStyleList ?? LoadOddsStyleList();
                return _oddsStyleList;
            }
        }

        static IList<OddsStyle> LoadOddsStyleList()
        {
            // Holds six entries, each pairing a short code such as MY with its Chinese display
            // name.
            return new List<OddsStyle>() {
                new OddsStyle(){ Code="MY", Name="马来盘"},
                new OddsStyle(){ Code="EU", Name="欧洲盘"},
                new OddsStyle(){ Code="HK", Name="香港盘"},
                new OddsStyle(){ Code="ID", Name="印尼盘"},
                new OddsStyle(){ Code="US", Name="美国盘"},
                new OddsStyle(){ Code="BU", Name="缅甸盘"},
            };
        }
    }

    /// <summary>
    /// 注单类型
    /// </summary>
    internal class OddsStyle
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
