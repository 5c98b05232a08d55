using System;

namespace Telvovio.General {
    /// <summary>
    /// Checks of typed values that also take a null reference (a field never assigned), so the
    /// callers need no separate null test.
    /// </summary>
    public static class GDbTypeExtensions {
        /// <summary>True when the reference is set and holds a value.</summary>
        public static bool HasValue(this IGDbType value) {
            return value != null && !value.IsNull;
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
    }
}
