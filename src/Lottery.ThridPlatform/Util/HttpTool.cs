/*
 * Builds '&'-joined key=value text, as used in form bodies and query strings, from either a
 * dictionary or an object's public properties, URL-encoding each value unless needUrlEncode is
 * false; keys are never encoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Lottery.ThridPlatform.Util
{
    class HttpTool
    {
        public static string ToFormString(Dictionary<string, string> dic, bool needUrlEncode = true)
        {
            var sb = new StringBuilder();
            foreach (var item in dic)
            {
                string val = item.Value;
                if (needUrlEncode)
                {
                    val = System.Web.HttpUtility.UrlEncode(val);
                }
                sb.Append(item.Key + "=" + val + "&");
            }
            // Trims the '&' the loop leaves at the end; an empty dictionary gives an empty string.
            return sb.ToString().TrimEnd('&');
        }
        public static string ToFormString(object obj, bool needUrlEncode = true)
        {
            var props = obj.GetType().GetProperties();
            var sb = new StringBuilder();
            foreach (var item in props)
            {
                var objV = item.GetValue(obj);
                // A null property yields an empty value such as "Name=", and property order
                // follows reflection rather than being sorted.
                string val = objV==null?"": objV.ToString();
                if (needUrlEncode)
                {
                    val = System.Web.HttpUtility.UrlEncode(val);
                }
                sb.Append(item.Name + "=" + val + "&");
            }
            return sb.ToString().TrimEnd('&');
        }
    }
}
