/*
 * Reads and writes JSON with Newtonsoft.Json. For input that starts with "<", it builds objects
 * from XML instead. FromXml walks the object tree by reflection, matching child elements to
 * writable properties. ItemType decides whether a property is a list. ToValue parses leaf text
 * into strings, numbers, enums, booleans, decimals and dates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lottery.Lib.Serializer
{
    /// <summary>
    /// 序列化提供者：JSON 用 Newtonsoft.Json；XML 按 [XmlRoot]/[XmlElement] 名称逐个属性读取，支持 IList&lt;T&gt; 成员
    /// </summary>
    public class SerializerProvider : ISerializerProvider
    {
        /// <summary>
        /// 序列化为 JSON
        /// </summary>
        public string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// 反序列化：以 &lt; 开头的按 XML，其余按 JSON
        /// </summary>
        public T Deserialize<T>(string data)
        {
            // Leading whitespace is skipped before the check. A null data throws here, because
            // TrimStart is called on it.
            if (data.TrimStart().StartsWith("<"))
            {
                // The root element is mapped onto T directly. Its own name is never compared, only
                // the names of its children.
                return (T)FromXml(XDocument.Parse(data).Root, typeof(T));
            }
            return JsonConvert.DeserializeObject<T>(data);
        }

        private static object FromXml(XElement element, Type type)
        {
            // Nullable types are unwrapped first, so an int? property is parsed as int.
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            // These are leaf types. Their value is the element's text, which includes the text of
            // any descendants.
            if (underlying == typeof(string) || underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(decimal) || underlying == typeof(DateTime))
            {
                return ToValue(element.Value, underlying);
            }
            // Complex types need a public parameterless constructor.
            var instance = Activator.CreateInstance(type);
            // Only public, writable instance properties are filled. Read-only ones are skipped.
            foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.CanWrite))
            {
                // The name comes from [XmlElement]'s ElementName if one is set, otherwise from the
                // property name.
                var name = property.GetCustomAttribute<XmlElementAttribute>()?.ElementName;
                if (string.IsNullOrEmpty(name))
                {
                    name = property.Name;
                }
                // Matching uses the local name without case, so namespaces and case differences
                // are ignored.
                var children = element.Elements().Where(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase)).ToList();
                var itemType = ItemType(property.PropertyType);
                if (itemType != null)
                {
                    // List items are repeated direct children named like the property, with no
                    // wrapper element. For example, two <Bets> children give a list of 2. With no
                    // match, the property still gets an empty list, not null.
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                    children.ForEach(e => list.Add(FromXml(e, itemType)));
                    property.SetValue(instance, list);
                }
                else if (children.Count > 0)
                {
                    // Only the first matching child is used. With no match, the property keeps the
                    // value its constructor gave it.
                    property.SetValue(instance, FromXml(children[0], property.PropertyType));
                }
            }
            return instance;
        }

        /// <summary>
        /// Returns the item type for IList&lt;T&gt;, List&lt;T&gt; or IEnumerable&lt;T&gt;, and
        /// null for anything else. A List&lt;T&gt; can be stored in any of those three property
        /// types.
        /// </summary>
        private static Type ItemType(Type type)
        {
            if (type == typeof(string) || !type.IsGenericType)
            {
                return null;
            }
            var definition = type.GetGenericTypeDefinition();
            return definition == typeof(IList<>) || definition == typeof(List<>) || definition == typeof(IEnumerable<>) ? type.GetGenericArguments()[0] : null;
        }

        private static object ToValue(string text, Type type)
        {
            // Blank text for a non-string type yields that type's default: 0, false, the enum
            // value 0 or DateTime.MinValue. A string keeps its blank text.
            if (string.IsNullOrWhiteSpace(text) && type != typeof(string))
            {
                return Activator.CreateInstance(type);
            }
            if (type.IsEnum)
            {
                // Enum text is matched by name ignoring case, or as a number.
                return Enum.Parse(type, text, true);
            }
            // Booleans accept "1" and "0" here. "true" and "false" fall through to
            // Convert.ChangeType.
            if (type == typeof(bool) && (text == "0" || text == "1"))
            {
                return text == "1";
            }
            // The invariant culture means "18.5" parses as 18.5 whatever the machine's culture is.
            // Text that cannot be converted throws.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
