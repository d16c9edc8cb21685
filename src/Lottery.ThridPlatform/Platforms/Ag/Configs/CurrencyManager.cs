/*
 * Holds the fixed list of currency codes that the AG request checkers accept. LoadCurrencyList
 * builds the list on the first read of CurrencyList, and later reads return that same instance.
 * The private constructor leaves static access as the only way in.
 */
namespace Lottery.ThridPlatform.Platforms.Ag.Configs
{
    using System.Collections.Generic;

    internal class CurrencyManager
    {
        private static IList<Currency> _currencyList;

        private CurrencyManager()
        {
        }

        internal static IList<Currency> CurrencyList
        {
            get
            {
                // Callers receive the stored list itself, so an item added or removed through it
                // changes what every checker accepts afterwards.
                _currencyList = _currencyList ?? LoadCurrencyList();
                return _currencyList;
            }
        }

        private static IList<Currency> LoadCurrencyList()
        {
            // The codes are distinct uppercase strings, which the checkers' case-sensitive
            // SingleOrDefault lookups rely on to find at most one entry.
            return new List<Currency> 
            {
            new Currency {Code="CNY",Name="人民币"},
            new Currency {Code="HKD",Name="港币"},
            new Currency {Code="KRW",Name="韩元"},
            new Currency {Code="MYR",Name="马来西亚币"},
            new Currency {Code="SGD",Name="新加坡币"},
            new Currency {Code="USD",Name="美元"},
            new Currency {Code="JPY",Name="日元"},
            new Currency {Code="THB",Name="泰铢"},
            new Currency {Code="BTC",Name="比特币"},
            new Currency {Code="IDR",Name="印尼盾"},
            new Currency {Code="VND",Name="越南盾"},
            new Currency {Code="EUR",Name="欧元"},
            new Currency {Code="AUD",Name="澳元"},
            new Currency {Code="GBP",Name="英镑"},
            new Currency {Code="CHF",Name="瑞士元"},
            new Currency {Code="MXP",Name="墨西哥比索"},
            new Currency {Code="CAD",Name="加拿大元"},
            new Currency {Code="RUB",Name="俄罗斯卢布"},
            new Currency {Code="INR",Name="印度卢比"},
            new Currency {Code="RON",Name="罗马尼亚币"},
            new Currency {Code="DKK",Name="丹麦克朗"},
            new Currency {Code="NOK",Name="挪威克朗"}
            };
        }
    }
}
