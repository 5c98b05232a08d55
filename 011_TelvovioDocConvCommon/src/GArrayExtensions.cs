/*
 * Extends string arrays with a Contains that matches when any non-null element holds the value as
 * a substring.
 */
using System;
using System.Linq;

namespace Telvovio.DocConv.Common
{
    public static class GArrayExtensions
    {
        public static bool Contains(this String[] array, String value, StringComparison comparisonType)
        {
            return array.Any(s => s?.IndexOf(value, comparisonType) >= 0);
        }

    }
}
