/*
 * Holds the fixed list of four hall style codes, SP1 to SP4, each paired with a short name.
 * PageStyleList builds it on the first read and caches it in a static field.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 厅馆类型管理器
    /// </summary>
    internal class PageStyleManager
    {
        /// <summary>
        /// 厅馆类型集合
        /// </summary>
        static IList<PageStyle> _pageStyleList = null;

        /// <summary>
        /// 厅馆类型管理器
        /// </summary>
        PageStyleManager()
        {

        }

        internal static IList<PageStyle> PageStyleList
        {
            get
            {
                // The ?? assignment loads the list once, while the field is null; after that every
                // caller receives the same list instance.
                _pageStyleList = _pageStyleList ?? LoadPageStyleList();
                return _pageStyleList;
            }
        }

        static IList<PageStyle> LoadPageStyleList()
        {
            return new List<PageStyle>() {
                new PageStyle(){ Code="SP1", Name="TBS"},
                new PageStyle(){ Code="SP2", Name="SBO"},
                new PageStyle(){ Code="SP3", Name="IBC"},
                new PageStyle(){ Code="SP4", Name="HG"},
            };
        }
    }

    /// <summary>
    /// 厅馆类型
    /// </summary>
    internal class PageStyle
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
