using System;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Text helpers called by their class name.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class StringExtensions {
        /// <summary>Whether the text is null or empty.</summary>
        public static bool IsNullOrEmpty(this string a_text) {
            return string.IsNullOrEmpty(a_text);
        }

        /// <summary>The text before the mark (see GStrFce.CutTo).</summary>
        public static string CutTo(string a_text, string a_mark, bool a_include_mark = false) {
            return GStrFce.CutTo(a_text, a_mark, a_include_mark);
        }

        /// <summary>Replaces the occurrences found in the mask (see GStrFce.ReplaceText).</summary>
        public static string Replace(string a_text, string a_mask, string a_old, string a_new) {
            return GStrFce.ReplaceText(a_text, a_mask, a_old, a_new);
        }

        /// <summary>The text with count characters from start replaced by the value (029 GWflsdpo).</summary>
        public static string Replace(this string a_text, int a_start, int a_count, string a_value) {
            return a_text.Remove(a_start, a_count).Insert(a_start, a_value);
        }

        /// <summary>The text read as a flag (see GStrFce.ToBool).</summary>
        public static bool ToBool(string a_text) {
            return GStrFce.ToBool(a_text);
        }

        /// <summary>The text after the mark (see GStrFce.CutFrom).</summary>
        public static string CutFrom(string a_text, string a_mark, bool a_include_mark = false) {
            return GStrFce.CutFrom(a_text, a_mark, a_include_mark);
        }

        /// <summary>
        /// Every run of white space outside string literals becomes one space; line ends are kept.
        /// </summary>
        public static string ReduceWhiteSpaces(string a_text) {
            if (a_text == null) {
                return null;
            }
            StringBuilder result = new StringBuilder(a_text.Length);
            bool inString = false;
            bool lastBlank = false;
            foreach (char c in a_text) {
                if (c == '\'') {
                    inString = !inString;
                }
                if (!inString && (c == ' ' || c == '\t')) {
                    if (!lastBlank) {
                        result.Append(' ');
                    }
                    lastBlank = true;
                    continue;
                }
                lastBlank = false;
                result.Append(c);
            }
            return result.ToString();
        }
    }
}
