/*
 * Holds the fixed table of twelve currency codes, each with an English name and a Chinese tip. The
 * list is created on the first read of CurrencyList and stored in a static field. The same
 * instance is returned on every later read.
 */
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Platforms.Ug.Configs
{
    /// <summary>
    /// 货币管理器
    /// </summary>
    internal class CurrencyManager
    {
        static IList<Currency> _currencyList = null;

        /// <summary>
        /// Private, so the class cannot be instantiated and is reached only through CurrencyList.
        /// </summary>
        CurrencyManager()
        {

        }

        internal static IList<Currency> CurrencyList
        {
            get
            {
                // The list is built only when the field is null, so changes made through the
                // returned list persist for later readers.
                _currencyList = _currencyList ?? LoadCurrencyList();
                return _currencyList;
            }
        }

        static IList<Currency> LoadCurrencyList()
        {
            // Two entries cover Myanmar; their codes differ in case and suffix, so a lookup must
            // match the full code string.
            return new List<Currency>() {
                new Currency(){ Code="MYR", Name="Malysia", Tip="马来西亚"},
                new Currency(){ Code="USD", Name="United States", Tip="美国"},
                new Currency(){ Code="RMB", Name="China", Tip="中国"},
                new Currency(){ Code="HKD", Name="HongKong", Tip="香港"},
                new Currency(){ Code="THB", Name="Thailand", Tip="泰国"},
                new Currency(){ Code="JPY", Name="Japan", Tip="日本"},
                new Currency(){ Code="KRW", Name="Korea", Tip="韩国"},
                new Currency(){ Code="VND", Name="Vietnam(1:1000)", Tip="越南(1:1000)"},
                new Currency(){ Code="IDR", Name="Indonisia(1:1000)", Tip="印度尼西亚(1:1000)"},
                new Currency(){ Code="SGD", Name="Singapore", Tip="新加坡"},
                new Currency(){ Code="MMK", Name="Myanmar(1:1)", Tip="缅甸(1:1)"},
                new Currency(){ Code="mmk('000)", Name="Myanmar ( 1:1000)", Tip="缅甸(1:1000)"},
            };
        }
    }

    /// <summary>
    /// 注单类型
    /// </summary>
    internal class Currency
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 提示
        /// </summary>
        public string Tip { get; set; }
    }
}
