using System;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// String helpers the engine calls as extensions (IsBool is 024's StringExtensions.IsBool).
    /// </summary>
    public static class GAdtReduceWhiteSpacesExtensions
    {
        /// <summary>
        /// Every run of blanks outside string literals becomes one space (StringExtensions).
        /// </summary>
        public static string ReduceWhiteSpaces(this string a_text)
        {
            return StringExtensions.ReduceWhiteSpaces(a_text);
        }
    }
}
