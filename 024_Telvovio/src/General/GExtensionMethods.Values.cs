using System;
using System.Globalization;

namespace Telvovio.General {
    public static partial class GExtensionMethods {
        /// <summary>The trimmed text; string.Empty for null.</summary>
        public static string NotNullTrimmed(this string a_text) {
            return a_text == null ? string.Empty : a_text.Trim();
        }

        /// <summary>string.Format of the text with the arguments.</summary>
        public static string FormatStr(this string a_format, params object[] a_args) {
            return string.Format(a_format, a_args);
        }

        /// <summary>
        /// The value read as T (a stored setting, a context parameter …); a_default when the value
        /// is null, DBNull or does not convert.
        /// </summary>
        public static T Parse<T>(this object a_value, T a_default) {
            if (a_value == null || a_value is DBNull) {
                return a_default;
            }
            if (a_value is T) {
                return (T)a_value;
            }
            try {
                string text = a_value as string;
                if (text != null) {
                    text = text.Trim();
                    if (typeof(T) == typeof(bool) && (text == "1" || text == "0")) {
                        return (T)(object)(text == "1");
                    }
                    return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
                }
                return (T)Convert.ChangeType(a_value, typeof(T), CultureInfo.InvariantCulture);
            } catch (FormatException) {
                return a_default;
            } catch (InvalidCastException) {
                return a_default;
            } catch (OverflowException) {
                return a_default;
            }
        }
    }
}
