using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Extension methods of the platform.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class GExtensionMethods {
        /// <summary>
        /// Whether the type is, derives from or implements a constructed form of the open generic
        /// type (e.g. typeof(List&lt;&gt;)).
        /// </summary>
        public static bool IsAssignableToGenericType(this Type a_type, Type a_generic) {
            if (a_type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == a_generic)) {
                return true;
            }
            for (Type t = a_type; t != null; t = t.BaseType) {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == a_generic) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Whether the value equals one of the values.</summary>
        public static bool In<T>(this T a_value, params T[] a_values) {
            if (a_values == null) {
                return false;
            }
            return a_values.Contains(a_value);
        }

        /// <summary>
        /// Whether the text equals one of the texts; a_ignore_case compares without case, a_trim
        /// compares the trimmed texts. A null text is in no list.
        /// </summary>
        public static bool In(this string a_value, bool a_ignore_case, bool a_trim, params string[] a_values) {
            if (a_value == null || a_values == null) {
                return false;
            }
            StringComparison comparison = a_ignore_case ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            string value = a_trim ? a_value.Trim() : a_value;
            foreach (string item in a_values) {
                if (item != null && string.Equals(value, a_trim ? item.Trim() : item, comparison)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Whether the value is a number: a numeric CLR value or a text that reads as one.</summary>
        public static bool IsNumber(this object a_value) {
            if (a_value is IGDbType) {
                a_value = ((IGDbType)a_value).DbValue;
            }
            if (a_value == null || a_value is DBNull || a_value is bool || a_value is char) {
                return false;
            }
            if (a_value is string) {
                decimal number;
                return decimal.TryParse(((string)a_value).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                    || decimal.TryParse(((string)a_value).Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out number);
            }
            return a_value is IConvertible && Type.GetTypeCode(a_value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(a_value.GetType()) <= TypeCode.Decimal;
        }

        /// <summary>Whether a_value occurs in the text, compared as a_comparison says.</summary>
        public static bool Contains(this string a_text, string a_value, StringComparison a_comparison) {
            if (a_text == null) {
                throw new ArgumentNullException("a_text");
            }
            return a_text.IndexOf(a_value, a_comparison) >= 0;
        }

        /// <summary>A new array with the item added at the end (a null array counts as empty).</summary>
        public static T[] Add<T>(this T[] a_array, T a_item) {
            T[] result = new T[(a_array == null ? 0 : a_array.Length) + 1];
            if (a_array != null) {
                Array.Copy(a_array, result, a_array.Length);
            }
            result[result.Length - 1] = a_item;
            return result;
        }

        /// <summary>Removes the last a_count characters (all, when there are fewer).</summary>
        public static StringBuilder RemoveFromEnd(this StringBuilder a_builder, int a_count) {
            int count = Math.Min(Math.Max(a_count, 0), a_builder.Length);
            a_builder.Length -= count;
            return a_builder;
        }

        /// <summary>The rest of the stream (from its position) as bytes.</summary>
        public static byte[] ReadAsByteArray(this System.IO.Stream a_stream) {
            using (var buffer = new System.IO.MemoryStream()) {
                a_stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    
        /// <summary>
        /// Absolute XPath of an element (or attribute) within its document: one step per ancestor with
        /// its position among same-named siblings, names with the prefixes the manager knows for
        /// their namespaces (else matched by local name and namespace).
        /// </summary>
        public static string FindXPath(this System.Xml.XmlNode node, System.Xml.XmlNamespaceManager ns) {
            StringBuilder path = new StringBuilder();
            while (node != null && node.NodeType != System.Xml.XmlNodeType.Document) {
                string prefix = string.IsNullOrEmpty(node.NamespaceURI) ? null : ns.LookupPrefix(node.NamespaceURI);
                string name = !string.IsNullOrEmpty(prefix) ? prefix + ":" + node.LocalName
                    : string.IsNullOrEmpty(node.NamespaceURI) ? node.LocalName
                    : "*[local-name()='" + node.LocalName + "' and namespace-uri()='" + node.NamespaceURI + "']";
                if (node is System.Xml.XmlAttribute) {
                    path.Insert(0, "/@" + name);
                    node = ((System.Xml.XmlAttribute)node).OwnerElement;
                    continue;
                }
                int index = 1;
                for (System.Xml.XmlNode s = node.PreviousSibling; s != null; s = s.PreviousSibling) {
                    if (s.LocalName == node.LocalName && s.NamespaceURI == node.NamespaceURI) {
                        index++;
                    }
                }
                path.Insert(0, "/" + name + "[" + index + "]");
                node = node.ParentNode;
            }
            return path.ToString();
        }
    }
}
