using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// The first letter of a text in lower or upper case (to join a message into a sentence).
    /// </summary>
    public static class GStringFirstLetterExtensions {
        /// <summary>The text with its first character in lower case; null and empty stay as they are.</summary>
        public static string ToLowerFirstLetter(this string text) {
            if (string.IsNullOrEmpty(text)) {
                return text;
            }
            return char.ToLower(text[0], CultureInfo.CurrentCulture) + text.Substring(1);
        }

        /// <summary>The text of a value with its first character in lower case; a null value gives null.</summary>
        public static string ToLowerFirstLetter(this GString text) {
            return text == null || text.IsNull ? null : text.Value.ToLowerFirstLetter();
        }

        /// <summary>The text with its first character in upper case; null and empty stay as they are.</summary>
        public static string ToUpperFirstLetter(this string text) {
            if (string.IsNullOrEmpty(text)) {
                return text;
            }
            return char.ToUpper(text[0], CultureInfo.CurrentCulture) + text.Substring(1);
        }
    }
}
