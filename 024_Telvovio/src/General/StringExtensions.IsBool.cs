using System;

namespace Telvovio.General {
    public static partial class StringExtensions {
        /// <summary>
        /// Whether the text is a boolean word or digit (any case, trimmed): 1/0, true/false,
        /// ano/ne, a/n, yes/no, y. GStrFce.StringToBool reads the true ones.
        /// </summary>
        public static bool IsBool(this string a_text) {
            if (a_text == null) {
                return false;
            }
            switch (a_text.Trim().ToLowerInvariant()) {
                case "1": case "0":
                case "true": case "false":
                case "ano": case "ne":
                case "a": case "n":
                case "yes": case "no":
                case "y":
                    return true;
                default:
                    return false;
            }
        }
    }
}
