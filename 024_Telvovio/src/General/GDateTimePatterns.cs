/*
 * Rewrites a culture's date and time format string so that every letter or digit run shorter than
 * three characters becomes exactly two, giving fixed-width fields, while longer runs and
 * separators pass through. Repeated spaces collapse to one. The two public fields apply this once
 * to the current culture's patterns.
 */
using Telvovio.General;
using System;
using System.Text;

namespace Telvovio.General {
    public static class GDateTimePatterns {
        public static string ManglePattern(string fmt) {
            StringBuilder outpat = new StringBuilder();
            char ch = ' ';
            int c = 0;
            foreach (char x in fmt) {
                // ch is a space at the start and after any separator, so leading spaces and spaces
                // after punctuation are dropped.
                if (x == ' ' && ch == ' ') { continue; }
                if (Char.IsLetterOrDigit(x)) {
                    // A different character flushes the previous run. At the start the count is
                    // zero, so nothing is written.
                    if (x != ch) {
                        ManglePattern2(ch, c, outpat);
                        ch = x;
                        c = 1;
                    } else {
                        c++;
                    }
                } else {
                    ManglePattern2(ch, c, outpat);
                    outpat.Append(x);
                    // Resetting ch here makes the next space get skipped.
                    ch = ' ';
                    c = 0;
                }
            }
            ManglePattern2(ch, c, outpat);
            return outpat.ToString();
        }

        private static void ManglePattern2(char lc, int cc, StringBuilder b) {
            if (cc <= 0) { return; }
            // A run of one or two becomes two, so "M/d/yyyy" turns into "MM/dd/yyyy", and "tt"
            // stays unchanged.
            if (cc <= 2) {
                b.Append(lc);
                b.Append(lc);
                return;
            }
            b.Append(new string(lc, cc));
        }

        /// Instances
        public static readonly string DatePattern =
            GDateTimePatterns.ManglePattern(
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            
        /// <summary>
        /// Static initializers run once, so later changes to CurrentCulture are not picked up.
        /// </summary>
        public static readonly string DateTimePattern =
            GDateTimePatterns.ManglePattern(
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern
                + " "
                + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
    }

}
