/*
 * Holds the fixed list of eight two-letter language codes and their Chinese names. LanguageList
 * creates it on the first read, keeps it in a static field and returns that same instance on every
 * later read.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 语言管理器
    /// </summary>
    internal class LanguageManager
    {
        /// <summary>
        /// 语言集合
        /// </summary>
        static IList<Language> _languageList = null;

        /// <summary>
        /// 语言管理器
        /// </summary>
        LanguageManager()
        {

        }

        internal static IList<Language> LanguageList
        {
            get
            {
                // Only a null field triggers loading, so callers share one mutable list and
                // changes made through it persist.
                _languageList = _languageList ?? LoadLanguageList();
                return _languageList;
            }
        }

        static IList<Language> LoadLanguageList()
        {
            // Simplified and traditional Chinese appear as separate entries, under the codes CH
            // and TW.
            return new List<Language>() {
                new Language(){ Code="CH", Name="简体中文"},
                new Language(){ Code="EN", Name="英文"},
                new Language(){ Code="JP", Name="日文"},
                new Language(){ Code="KO", Name="韩文"},
                new Language(){ Code="TH", Name="泰文"},
                new Language(){ Code="TW", Name="繁体中文"},
                new Language(){ Code="VN", Name="越南文"},
                new Language(){ Code="IN", Name="印尼文"},
            };
        }
    }

    /// <summary>
    /// 语言类型
    /// </summary>
    internal class Language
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
