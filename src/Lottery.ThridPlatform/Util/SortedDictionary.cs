/*
 * Turns a SortedDictionary of objects into one of strings by calling ToString on each value,
 * skipping null values and lifting the entries of any nested Dictionary<string, string> into the
 * top level.
 */
using System;
using System.Collections.Generic;

namespace Lottery.ThridPlatform.Util
{
    class SortedDictionary
    {
        public static SortedDictionary<string, string> ConvertValueToString(SortedDictionary<string, object> origrinSortedDictionary, bool isToLower = true)
        {
            SortedDictionary<string, string> s = new SortedDictionary<string, string>();
            if (origrinSortedDictionary == null)
            {
                // A null input throws a plain Exception rather than ArgumentNullException, so
                // callers catching by type need the general type.
                throw new Exception("排序字典未实例化");
            }

            foreach (KeyValuePair<string, object> item in origrinSortedDictionary)
            {
                if (item.Value != null)
                {
                    // A nested dictionary adds its own keys and the outer key is dropped: an entry
                    // "p" holding {"a": "1"} yields "a" = "1" with no "p".
                    if (item.Value is Dictionary<string, string>)
                    {
                        Dictionary<string, string> dic = item.Value as Dictionary<string, string>;
                        foreach (var dicItem in dic)
                        {
                            if (dicItem.Value != null)
                            {
                                if (isToLower)
                                {
                                    // With the default isToLower true, Add throws when a nested
                                    // key matches an outer key or another key after lowercasing,
                                    // for example an outer "Sign" and a nested "sign".
                                    s.Add(dicItem.Key.ToLower(), dicItem.Value.ToString());
                                }
                                else
                                {
                                    s.Add(dicItem.Key, dicItem.Value.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        if (isToLower)
                        {
                            // Lowercased keys are re-sorted in the new dictionary, so the order
                            // can differ from the input's.
                            s.Add(item.Key.ToLower(), item.Value.ToString());
                        }
                        else
                        {
                            s.Add(item.Key, item.Value.ToString());
                        }
                    }
                }
            }
            return s;
        }
    }
}
