using System;
using System.Globalization;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// String functions used on SQL text. Searches ignore case. Many functions take a mask: a
    /// text of the same length as the text itself in which parts are blotted out (SubsSubstr
    /// blots out string literals or bracket contents with '~'), so that a key is only found
    /// outside those parts; the position found in the mask is then cut from the text. Without a
    /// mask the text is its own mask.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class GStrFce {
        /// <summary>Character that blots out masked parts.</summary>
        public const char MaskChar = '~';

        private static int Find(string a_mask, string a_key, int a_start = 0) {
            if (a_mask == null || string.IsNullOrEmpty(a_key) || a_start > a_mask.Length) {
                return -1;
            }
            return a_mask.IndexOf(a_key, a_start, StringComparison.OrdinalIgnoreCase);
        }

        #region Simple functions
        /// <summary>Whether the text (trimmed) is a whole number: digits only.</summary>
        public static bool IsNumber(string a_text) {
            return !string.IsNullOrWhiteSpace(a_text) && System.Linq.Enumerable.All(a_text.Trim(), char.IsDigit);
        }

        /// <summary>The text with its characters in reverse order.</summary>
        public static string Reverse(string a_text) {
            char[] chars = (a_text ?? string.Empty).ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        public static int Len(this string a_text) {
            return a_text == null ? 0 : a_text.Length;
        }

        /// <summary>
        /// A stored text with its escapes undone: \n, \r, \t and \\ become the characters they
        /// stand for; any other backslash stays as it is.
        /// </summary>
        public static string UnEscape(string a_text) {
            if (a_text == null || a_text.IndexOf('\\') < 0) {
                return a_text;
            }
            StringBuilder sb = new StringBuilder(a_text.Length);
            for (int i = 0; i < a_text.Length; i++) {
                char c = a_text[i];
                if (c == '\\' && i + 1 < a_text.Length && "nrt\\".IndexOf(a_text[i + 1]) >= 0) {
                    char e = a_text[++i];
                    sb.Append(e == 'n' ? '\n' : e == 'r' ? '\r' : e == 't' ? '\t' : '\\');
                } else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>The first a_count characters (all of a shorter text).</summary>
        public static string Left(this string a_text, int a_count) {
            if (a_text == null) {
                return "";
            }
            if (a_count <= 0) {
                return "";
            }
            return a_count >= a_text.Length ? a_text : a_text.Substring(0, a_count);
        }

        /// <summary>The last a_count characters (all of a shorter text).</summary>
        public static string Right(this string a_text, int a_count) {
            if (a_text == null || a_count <= 0) {
                return "";
            }
            return a_count >= a_text.Length ? a_text : a_text.Substring(a_text.Length - a_count);
        }

        /// <summary>The text from the 1-based position a_start on (a_count characters, or to the end).</summary>
        public static string Mid(this string a_text, int a_start, int a_count = int.MaxValue) {
            if (a_text == null || a_start > a_text.Length) {
                return "";
            }
            int start = Math.Max(a_start, 1) - 1;
            int count = Math.Min(a_count, a_text.Length - start);
            return count <= 0 ? "" : a_text.Substring(start, count);
        }

        public static string Trim(string a_text) {
            return a_text == null ? "" : a_text.Trim();
        }

        public static string Upper(string a_text) {
            return a_text == null ? "" : a_text.ToUpper(CultureInfo.InvariantCulture);
        }

        public static string Lower(this string a_text) {
            return a_text == null ? "" : a_text.ToLower(CultureInfo.InvariantCulture);
        }

        public static string Lower(this GString a_text) {
            return Lower((string)a_text);
        }

        /// <summary>The text in lower case except the parts blotted out in the mask (string literals).</summary>
        public static string Lower(this string a_text, string a_mask) {
            if (a_text == null) {
                return "";
            }
            StringBuilder result = new StringBuilder(a_text.Length);
            for (int i = 0; i < a_text.Length; i++) {
                bool masked = a_mask != null && i < a_mask.Length && a_mask[i] == MaskChar;
                result.Append(masked ? a_text[i] : char.ToLowerInvariant(a_text[i]));
            }
            return result.ToString();
        }

        /// <summary>Whether the key occurs in the text.</summary>
        public static bool TestExist(this string a_text, string a_key) {
            return Find(a_text, a_key) >= 0;
        }

        /// <summary>Whether the text starts with the key.</summary>
        public static bool TestZacatek(this string a_text, string a_key) {
            return a_text != null && a_key != null && a_text.StartsWith(a_key, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Whether the text ends with the key.</summary>
        public static bool TestKonec(this string a_text, string a_key) {
            return a_text != null && a_key != null && a_text.EndsWith(a_key, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>How many times the key occurs in the text (occurrences do not overlap).</summary>
        public static int CountExist(string a_text, string a_key) {
            int count = 0;
            int pos = Find(a_text, a_key);
            while (pos >= 0) {
                count++;
                pos = Find(a_text, a_key, pos + a_key.Length);
            }
            return count;
        }

        /// <summary>True for 1, true, ano, a, yes, y (any case, trimmed); false otherwise.</summary>
        public static bool StringToBool(string a_text) {
            if (a_text == null) {
                return false;
            }
            switch (a_text.Trim().ToLowerInvariant()) {
                case "1":
                case "true":
                case "ano":
                case "a":
                case "yes":
                case "y":
                    return true;
                default:
                    return false;
            }
        }

        public static bool ToBool(this string a_text) {
            return StringToBool(a_text);
        }

        /// <summary>Replaces every occurrence of a_old (any case) by a_new.</summary>
        public static string ReplaceText(this string a_text, string a_old, string a_new) {
            return ReplaceText(a_text, a_text, a_old, a_new);
        }

        /// <summary>Replaces the occurrences of a_old found in the mask by a_new.</summary>
        public static string ReplaceText(this string a_text, string a_mask, string a_old, string a_new) {
            if (string.IsNullOrEmpty(a_text) || string.IsNullOrEmpty(a_old)) {
                return a_text ?? "";
            }
            StringBuilder result = new StringBuilder();
            int last = 0;
            int pos = Find(a_mask, a_old);
            while (pos >= 0 && pos + a_old.Length <= a_text.Length) {
                result.Append(a_text, last, pos - last).Append(a_new);
                last = pos + a_old.Length;
                pos = Find(a_mask, a_old, last);
            }
            result.Append(a_text, last, a_text.Length - last);
            return result.ToString();
        }
        #endregion

        #region Cutting
        /// <summary>The text before the key (the whole text when the key is missing).</summary>
        public static string CutTo(this string a_text, string a_key, bool a_include_key = false) {
            return CutTo(a_text, a_text, a_key, a_include_key);
        }

        /// <summary>The text before the key found in the mask (the whole text when it is missing).</summary>
        public static string CutTo(this string a_text, string a_mask, string a_key) {
            return CutTo(a_text, a_mask, a_key, false);
        }

        /// <summary>As CutTo with a mask; a_include_key keeps the key at the end.</summary>
        public static string CutTo(this string a_text, string a_mask, string a_key, bool a_include_key) {
            if (a_text == null) {
                return "";
            }
            int pos = Find(a_mask, a_key);
            if (pos < 0 || pos > a_text.Length) {
                return a_text;
            }
            int end = a_include_key ? Math.Min(pos + a_key.Length, a_text.Length) : pos;
            return a_text.Substring(0, end);
        }

        /// <summary>The text after the key (empty when the key is missing).</summary>
        public static string CutFrom(this string a_text, string a_key, bool a_include_key = false) {
            return CutFrom(a_text, a_text, a_key, a_include_key);
        }

        /// <summary>The text after the key found in the mask (empty when it is missing).</summary>
        public static string CutFrom(this string a_text, string a_mask, string a_key) {
            return CutFrom(a_text, a_mask, a_key, false);
        }

        /// <summary>As CutFrom with a mask; a_include_key keeps the key at the start.</summary>
        public static string CutFrom(this string a_text, string a_mask, string a_key, bool a_include_key) {
            if (a_text == null) {
                return "";
            }
            int pos = Find(a_mask, a_key);
            if (pos < 0 || pos > a_text.Length) {
                return "";
            }
            int start = a_include_key ? pos : Math.Min(pos + a_key.Length, a_text.Length);
            return a_text.Substring(start);
        }

        /// <summary>The text between a_from and the next a_to (to the end when a_to is missing; empty when a_from is missing).</summary>
        public static string CutFromTo(this string a_text, string a_from, string a_to) {
            return CutFromTo(a_text, a_text, a_from, a_to);
        }

        public static string CutFromTo(this string a_text, string a_from, string a_to, bool a_include_keys) {
            string result = CutFromTo(a_text, a_text, a_from, a_to);
            return a_include_keys && Find(a_text, a_from) >= 0 ? a_from + result + a_to : result;
        }

        /// <summary>As CutFromTo, with the keys searched in the mask.</summary>
        public static string CutFromTo(this string a_text, string a_mask, string a_from, string a_to) {
            if (a_text == null) {
                return "";
            }
            int start = Find(a_mask, a_from);
            if (start < 0) {
                return "";
            }
            start += a_from.Length;
            if (start > a_text.Length) {
                return "";
            }
            int end = Find(a_mask, a_to, start);
            if (end < 0 || end > a_text.Length) {
                end = a_text.Length;
            }
            return a_text.Substring(start, end - start);
        }

        /// <summary>
        /// The a_index-th (1-based) part of the text between occurrences of the key; the last part
        /// runs to the end. Example: "a,b,c".CutFromKey(2, ",") gives "b".
        /// </summary>
        public static string CutFromKey(this string a_text, int a_index, string a_key) {
            return CutFromKey(a_text, a_index, a_text, a_key);
        }

        /// <summary>As CutFromKey, with the keys searched in the mask.</summary>
        public static string CutFromKey(this string a_text, int a_index, string a_mask, string a_key) {
            if (a_text == null || a_index < 1) {
                return "";
            }
            int start = 0;
            for (int i = 1; i < a_index; i++) {
                int pos = Find(a_mask, a_key, start);
                if (pos < 0) {
                    return "";
                }
                start = pos + a_key.Length;
            }
            if (start > a_text.Length) {
                return "";
            }
            int end = Find(a_mask, a_key, start);
            if (end < 0 || end > a_text.Length) {
                end = a_text.Length;
            }
            return a_text.Substring(start, end - start);
        }

        public static string CutFromKey(int a_index, string a_text, string a_key) {
            return CutFromKey(a_text, a_index, a_text, a_key);
        }

        public static string CutFromKey(int a_index, string a_text, string a_mask, string a_key) {
            return CutFromKey(a_text, a_index, a_mask, a_key);
        }
        #endregion

        #region Masks
        /// <summary>
        /// Mask of the text with the contents of string literals ('…' and "…") blotted out; the
        /// quotes stay.
        /// </summary>
        public static string SubsSubstr(this string a_text) {
            if (a_text == null) {
                return "";
            }
            StringBuilder mask = new StringBuilder(a_text.Length);
            char quote = '\0';
            for (int i = 0; i < a_text.Length; i++) {
                char c = a_text[i];
                if (quote == '\0') {
                    if (c == '\'' || c == '"') {
                        quote = c;
                    }
                    mask.Append(c);
                } else if (c == quote) {
                    if (i + 1 < a_text.Length && a_text[i + 1] == quote) {
                        mask.Append(MaskChar).Append(MaskChar);
                        i++;
                    } else {
                        quote = '\0';
                        mask.Append(c);
                    }
                } else {
                    mask.Append(MaskChar);
                }
            }
            return mask.ToString();
        }

        /// <summary>
        /// Mask with everything inside the outermost a_open … a_close pairs blotted out (nested
        /// pairs included); the outer brackets stay.
        /// </summary>
        public static string SubsSubstr(this string a_text, string a_open, string a_close) {
            if (a_text == null) {
                return "";
            }
            if (string.IsNullOrEmpty(a_open) || string.IsNullOrEmpty(a_close)) {
                return a_text;
            }
            StringBuilder mask = new StringBuilder(a_text.Length);
            int depth = 0;
            int i = 0;
            while (i < a_text.Length) {
                if (string.CompareOrdinal(a_text, i, a_open, 0, a_open.Length) == 0) {
                    if (depth == 0) {
                        mask.Append(a_open);
                    } else {
                        mask.Append(MaskChar, a_open.Length);
                    }
                    depth++;
                    i += a_open.Length;
                } else if (depth > 0 && string.CompareOrdinal(a_text, i, a_close, 0, a_close.Length) == 0) {
                    depth--;
                    if (depth == 0) {
                        mask.Append(a_close);
                    } else {
                        mask.Append(MaskChar, a_close.Length);
                    }
                    i += a_close.Length;
                } else {
                    mask.Append(depth > 0 ? MaskChar : a_text[i]);
                    i++;
                }
            }
            return mask.ToString();
        }
        #endregion
    }
}
