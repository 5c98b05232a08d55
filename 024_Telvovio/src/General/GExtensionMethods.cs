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

        /// <summary>Whether the text is null or empty.</summary>
        public static bool IsNullOrEmpty(this string a_text) {
            return string.IsNullOrEmpty(a_text);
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
    }
}
