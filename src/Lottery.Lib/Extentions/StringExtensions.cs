/*
 * Thin extension wrappers. IsNullOrWhiteSpace and ToCamelCase are done here; MD5 goes to Md5Sn and
 * object-to-sorted-dictionary goes to Mapper, so callers get them as string or object extension
 * calls.
 */
using System.Collections.Generic;
using Lottery.ThridPlatform.Sn;
using Lottery.ThridPlatform.Util;

namespace Lottery.Lib.Extentions
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 是否为 null、空或空白
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            // This works on a null receiver, because an extension call is a static call and
            // string.IsNullOrWhiteSpace(null) is true.
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// 16进制 MD5
        /// </summary>
        public static string ToMd5(this string value)
        {
            return Md5Sn.Md5Encrypt(value);
        }

        /// <summary>
        /// 首字母转小写（小驼峰）或大写
        /// </summary>
        /// <param name="value">字符串</param>
        /// <param name="isFirstToLower">是否首字母转小写</param>
        public static string ToCamelCase(this string value, bool isFirstToLower)
        {
            // Null and "" are returned unchanged, so value[0] is only read when at least one
            // character exists.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Invariant casing keeps the result the same on every machine culture. Example:
            // "MemberId" with true gives "memberId".
            var first = isFirstToLower ? char.ToLowerInvariant(value[0]) : char.ToUpperInvariant(value[0]);
            // For a one-character string, Substring(1) is "", so "A" with true gives "a".
            return first + value.Substring(1);
        }

        /// <summary>
        /// 对象转排序字典
        /// </summary>
        public static SortedDictionary<string, object> ToDictionary(this object o, bool isToLower, bool isToCamelCase)
        {
            return Mapper.ToDictionary(o, isToLower, isToCamelCase);
        }
    }
}
