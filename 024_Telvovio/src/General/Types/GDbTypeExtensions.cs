using System;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// Checks of typed values that also take a null reference (a field never assigned), so the
    /// callers need no separate null test.
    /// </summary>
    public static class GDbTypeInterfaceExtensions {
        /// <summary>True when the reference is set and holds a value.</summary>
        public static bool HasValue(this IGDbType value) {
            return value != null && !value.IsNull;
        }

        /// <summary>Trims the value as it is stored (text without trailing spaces); a null reference stays.</summary>
        public static void DbTrim(this IGDbType value) {
            if (value != null) {
                value.TrimValue();
            }
        }

        /// <summary>True for a null reference or a null value.</summary>
        public static bool IsNullOrNullValue(this IGDbType value) {
            return value == null || value.IsNull;
        }

        /// <summary>True for a null reference, a null value or an empty text.</summary>
        public static bool IsNullOrEmptyValue(this IGDbType value) {
            return value == null || value.IsNull || (value is GString && ((GString)value).BaseValue.Length == 0);
        }

        /// <summary>Same test as IsNullOrEmptyValue: the value is missing or an empty text.</summary>
        public static bool HasNullOrEmptyValue(this IGDbType value) {
            return IsNullOrEmptyValue(value);
        }

        /// <summary>True for a null reference, a null value or a text of white space only.</summary>
        public static bool IsNullOrEmptyOrWhiteSpaceValue(this IGDbType value) {
            return value == null || value.IsNull || (value is GString && ((GString)value).BaseValue.Trim().Length == 0);
        }

        /// <summary>
        /// True when there is no text: a null reference, a null value, an empty text, or with trim
        /// a text of spaces only (CHAR columns pad with spaces).
        /// </summary>
        public static bool IsBlank(this IGDbType value, bool trim) {
            return trim ? IsNullOrEmptyOrWhiteSpaceValue(value) : IsNullOrEmptyValue(value);
        }

        public static bool IsBlank(this IGDbType value) {
            return IsBlank(value, false);
        }

        /// <summary>The number as a GInt32; false (result null) for a null value or one outside the Int32 range.</summary>
        public static bool TryParse(this IGDbTypeNumber value, out GInt32 result) {
            result = new GInt32();
            if (value == null || value.IsNull || value.ToDecimal() < int.MinValue || value.ToDecimal() > int.MaxValue) {
                return false;
            }
            result = new GInt32(value.ToInt32());
            return true;
        }

        /// <summary>A new parameter array with value appended (a null array counts as empty).</summary>
        public static IGDbType[] Add(this IGDbType[] values, IGDbType value) {
            IGDbType[] result = new IGDbType[values == null ? 1 : values.Length + 1];
            if (values != null) {
                values.CopyTo(result, 0);
            }
            result[result.Length - 1] = value;
            return result;
        }

        /// <summary>The base value, or null for a null reference and a null value.</summary>
        public static object ToNullableBaseType(this IGDbType value) {
            return value == null || value.IsNull ? null : value.DbValue;
        }

        /// <summary>
        /// The value as a field of an UNL (unload) line: empty for null, numbers with a point,
        /// dates as dd.MM.yyyy, date-times as yyyy-MM-dd HH:mm:ss.fff, bytes in base64, and in
        /// text the field separator |, the backslash and line breaks escaped by a backslash.
        /// </summary>
        public static string ToUnlString(this IGDbType value) {
            if (value == null || value.IsNull) {
                return string.Empty;
            }
            object v = value.DbValue;
            if (value is GDate) {
                return ((DateTime)v).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
            }
            if (v is DateTime) {
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (v is byte[]) {
                return Convert.ToBase64String((byte[])v);
            }
            if (v is bool) {
                return (bool)v ? "1" : "0";
            }
            if (v is string) {
                string text = (string)v;
                System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
                foreach (char c in text) {
                    if (c == '|' || c == '\\' || c == '\n') {
                        sb.Append('\\');
                    }
                    sb.Append(c);
                }
                return sb.ToString();
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Same value: both without a value (null reference or null value), or equal values.</summary>
        public static bool IsEquals(this IGDbType value, IGDbType other) {
            if (IsNullOrNullValue(value) || IsNullOrNullValue(other)) {
                return IsNullOrNullValue(value) && IsNullOrNullValue(other);
            }
            return value.Equals(other);
        }

    }
}
