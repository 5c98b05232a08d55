using System;
using System.Text.RegularExpressions;

namespace Telvovio.General {
    public static partial class GStrFce {
        /// <summary>
        /// Whether a search minds the case of letters. The names are the several spellings the callers
        /// use; all but CASE_SENSITIVE ignore case.
        /// </summary>
        public enum CaseSensitiveEnum {
            CSNo = 0,
            No = 0,
            csNotForce = 0,
            iNezalezi = 0,
            IgnoreCase = 0,
            CASE_INSENSITIVE = 0,
            CASE_SENSITIVE = 1,
        }

        private static StringComparison Comparison(CaseSensitiveEnum a_case) {
            return a_case == CaseSensitiveEnum.CASE_SENSITIVE ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        }

        /// <summary>Whether the text starts with the key.</summary>
        public static bool TestZacatek(CaseSensitiveEnum a_case, string a_text, string a_key) {
            return a_text != null && a_key != null && a_text.StartsWith(a_key, Comparison(a_case));
        }

        /// <summary>Whether the text ends with the key.</summary>
        public static bool TestKonec(CaseSensitiveEnum a_case, string a_text, string a_key) {
            return a_text != null && a_key != null && a_text.EndsWith(a_key, Comparison(a_case));
        }

        /// <summary>Whether the key occurs in the text.</summary>
        public static bool TestExist(CaseSensitiveEnum a_case, string a_text, string a_key) {
            return a_text != null && !string.IsNullOrEmpty(a_key) && a_text.IndexOf(a_key, Comparison(a_case)) >= 0;
        }

        /// <summary>Whether the key occurs in the text (as TestExist).</summary>
        public static bool TextExist(CaseSensitiveEnum a_case, string a_text, string a_key) {
            return TestExist(a_case, a_text, a_key);
        }

        /// <summary>As CutFromTo with the keys searched in the mask; with a_include_keys the keys are kept around the part.</summary>
        public static string CutFromTo(this string a_text, string a_mask, string a_from, string a_to, bool a_include_keys) {
            string result = CutFromTo(a_text, a_mask, a_from, a_to);
            return a_include_keys && Find(a_mask, a_from) >= 0 ? a_from + result + a_to : result;
        }

        /// <summary>
        /// The text on one line: tabs and line ends become spaces, runs of spaces one space, and the ends
        /// are trimmed. Example: " a,\r\n\tb " gives "a, b".
        /// </summary>
        public static string NormalizeText(string a_text) {
            if (a_text == null) {
                return "";
            }
            return Regex.Replace(a_text, @"\s+", " ").Trim();
        }
    }
}
