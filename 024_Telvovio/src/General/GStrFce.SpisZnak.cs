using System.Text;

namespace Telvovio.General {
    public static partial class GStrFce {
        /// <summary>
        /// The sort form of a file code (005 GSslsspz's cs2_spis_znak): upper case, each run of digits padded
        /// with leading zeros to a_digits, so that "A.2" sorts before "A.10".
        /// </summary>
        public static string MakeCs2(string a_text, int a_digits) {
            StringBuilder sb = new StringBuilder();
            string text = (a_text ?? string.Empty).Trim().ToUpperInvariant();
            for (int i = 0; i < text.Length; ) {
                int j = i;
                while (j < text.Length && char.IsDigit(text[j])) {
                    j++;
                }
                if (j > i) {
                    sb.Append(text.Substring(i, j - i).PadLeft(a_digits, '0'));
                    i = j;
                } else {
                    sb.Append(text[i++]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The normalized form of a file code (005 GSslsspz's spis_znak_norm): its levels, split at any of
        /// the plan's separators, each trimmed and closed by '#' ("A.1/2" → "A#1#2#"), so that the code of
        /// a parent level is a prefix of its children's.
        /// </summary>
        public static string MakeSpisZnakNorm(string a_text, string a_separators) {
            char[] separators = (a_separators ?? string.Empty).ToCharArray();
            StringBuilder sb = new StringBuilder();
            foreach (string level in (a_text ?? string.Empty).Trim().Split(separators)) {
                sb.Append(level.Trim()).Append('#');
            }
            return sb.ToString();
        }
    }
}
