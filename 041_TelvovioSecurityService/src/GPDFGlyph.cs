/*
 * Maps a Unicode code point to a PostScript glyph name. A fixed table covers ASCII punctuation and
 * digits, Latin letters name themselves, and every other code point gets a generated uni or u name
 * from its hexadecimal value.
 */
using System.Collections.Generic;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// PostScript glyph names of Unicode characters (Adobe Glyph List for the printable ASCII characters,
    /// "uniXXXX" for the rest, as the glyph-list specification names any BMP character).
    /// </summary>
    public static class GPDFGlyph
    {
        private static readonly Dictionary<int, string> m_Names = new Dictionary<int, string>
        {
            { 0x20, "space" }, { 0x21, "exclam" }, { 0x22, "quotedbl" }, { 0x23, "numbersign" }, { 0x24, "dollar" },
            { 0x25, "percent" }, { 0x26, "ampersand" }, { 0x27, "quotesingle" }, { 0x28, "parenleft" }, { 0x29, "parenright" },
            { 0x2A, "asterisk" }, { 0x2B, "plus" }, { 0x2C, "comma" }, { 0x2D, "hyphen" }, { 0x2E, "period" }, { 0x2F, "slash" },
            { 0x30, "zero" }, { 0x31, "one" }, { 0x32, "two" }, { 0x33, "three" }, { 0x34, "four" }, { 0x35, "five" },
            { 0x36, "six" }, { 0x37, "seven" }, { 0x38, "eight" }, { 0x39, "nine" }, { 0x3A, "colon" }, { 0x3B, "semicolon" },
            { 0x3C, "less" }, { 0x3D, "equal" }, { 0x3E, "greater" }, { 0x3F, "question" }, { 0x40, "at" },
            { 0x5B, "bracketleft" }, { 0x5C, "backslash" }, { 0x5D, "bracketright" }, { 0x5E, "asciicircum" },
            { 0x5F, "underscore" }, { 0x60, "grave" }, { 0x7B, "braceleft" }, { 0x7C, "bar" }, { 0x7D, "braceright" },
            { 0x7E, "asciitilde" }
        };

        public static string GetValue(int ucs)
        {
            string name;
            if (m_Names.TryGetValue(ucs, out name))
                return name;
            // Letters are not in the table because their glyph name is the letter itself: 0x41
            // gives "A".
            if ((ucs >= 'A' && ucs <= 'Z') || (ucs >= 'a' && ucs <= 'z'))
                return ((char)ucs).ToString();
            // Up to 0xFFFF the name uses four hex digits, so 0x010D gives "uni010D" and 0x1F gives
            // "uni001F". Beyond that the digits are unpadded, so 0x1F600 gives "u1F600".
            return ucs <= 0xFFFF ? string.Format("uni{0:X4}", ucs) : string.Format("u{0:X}", ucs);
        }
    }
}
