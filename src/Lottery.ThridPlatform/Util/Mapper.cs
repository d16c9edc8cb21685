/*
 * Copies an object's public instance properties that have a public getter, plus its public fields,
 * into a SortedDictionary keyed by member name, which sorts the entries with the default
 * culture-sensitive string comparer. Names can be kept, lowercased, camel-cased, or have only the
 * first letter lowered, while values keep their original types. The result is a natural input for
 * SortedDictionary.ConvertValueToString, which turns the values into strings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Lottery.Lib.Extentions;

namespace Lottery.ThridPlatform.Util
{
    class Mapper
    {
        /// <summary>
        /// 对象转排序字典
        /// </summary>
        /// <param name="o">对象</param>
        /// <param name="isToLower">是否转小写</param>
        /// <param name="isToCamelCase">是否转小驼峰</param>
        /// <returns></returns>
        public static SortedDictionary<string, object> ToDictionary(object o, bool isToLower = false, bool isToCamelCase = false)
        {
            SortedDictionary<string, object> d = new SortedDictionary<string, object>();
            Type t = o.GetType();
            PropertyInfo[] proInfo = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo item in proInfo)
            {
                var getMethod = item.GetGetMethod();
                if (getMethod != null && getMethod.IsPublic)
                {
                    if (isToLower)
                    {
                        // Add throws ArgumentException on duplicate keys, so lowercasing can
                        // collide: properties named Id and ID both become "id" and the call fails.
                        d.Add(item.Name.ToLower(), getMethod.Invoke(o, new object[0]));
                    }
                    else if (isToCamelCase)
                    {
                        // ToCamelCase comes from Lottery.Lib.Extentions; when both flags are true,
                        // isToLower wins and camel case is never applied.
                        d.Add(item.Name.ToCamelCase(true), getMethod.Invoke(o, new object[0]));
                    }
                    else
                    {
                        d.Add(item.Name, getMethod.Invoke(o, new object[0]));
                    }
                }
            }

            // GetFields with no flags returns public static as well as instance fields, unlike the
            // property loop, and fields are only ever lowercased, never camel-cased.
            FieldInfo[] fieldInfo = t.GetFields();
            foreach (var item in fieldInfo)
            {
                if (item != null)
                {
                    if (isToLower)
                    {
                        d.Add(item.Name.ToLower(), item.GetValue(o));
                    }
                    else
                    {
                        d.Add(item.Name, item.GetValue(o));
                    }
                }
            }

            // A field and a property that end up with the same name also make Add throw, since
            // both loops write into the same dictionary.
            return d;
        }

        /// <summary>
        /// 对象转排序字典-首字母大小写
        /// </summary>
        /// <param name="o">对象</param>
        /// <param name="isFirstToLower">是否首字母转小写</param>
        /// <returns></returns>
        public static SortedDictionary<string, object> ToDictionaryFirstLetter(object o, bool isFirstToLower)
        {
            SortedDictionary<string, object> d = new SortedDictionary<string, object>();
            Type t = o.GetType();
            PropertyInfo[] proInfo = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo item in proInfo)
            {
                var getMethod = item.GetGetMethod();
                if (getMethod != null && getMethod.IsPublic)
                {
                    if (isFirstToLower)
                    {
                        // Only the first character is lowered: "UserName" becomes "userName" and
                        // "URL" becomes "uRL"; a property whose name is a single character is
                        // handled the same way.
                        d.Add(item.Name[0].ToString().ToLower() + item.Name.Substring(1), getMethod.Invoke(o, new object[0]));
                    }
                    else
                    {
                        d.Add(item.Name, getMethod.Invoke(o, new object[0]));
                    }
                }
            }
            FieldInfo[] fieldInfo = t.GetFields();
            foreach (var item in fieldInfo)
            {
                if (item != null)
                {
                    if (isFirstToLower)
                    {
                        // Fields get the same first-letter rule as properties, so a field and a
                        // property differing only in first-letter case collide here.
                        d.Add(item.Name[0].ToString().ToLower() + item.Name.Substring(1), item.GetValue(o));
                    }
                    else
                    {
                        d.Add(item.Name, item.GetValue(o));
                    }
                }
            }
            return d;
        }
    }
}
