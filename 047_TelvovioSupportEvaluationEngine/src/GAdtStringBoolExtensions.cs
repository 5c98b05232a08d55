using System;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// String helpers the engine calls as extensions.
    /// </summary>
    public static class GAdtStringBoolExtensions
    {
        /// <summary>
        /// True when the text is a boolean word or digit: 1/0, true/false, ano/ne, a/n, yes/no,
        /// y (any case, trimmed).
        /// </summary>
        public static bool IsBool(this string a_text)
        {
            if (a_text == null)
            {
                return false;
            }
            switch (a_text.Trim().ToLowerInvariant())
            {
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

        /// <summary>
        /// Every run of blanks outside string literals becomes one space (StringExtensions).
        /// </summary>
        public static string ReduceWhiteSpaces(this string a_text)
        {
            return StringExtensions.ReduceWhiteSpaces(a_text);
        }
    }
}
