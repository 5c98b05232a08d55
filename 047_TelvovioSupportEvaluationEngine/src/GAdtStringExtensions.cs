/*
 * Replaces symbols inside text and matches strings against SQL LIKE patterns. MultipleReplace, and
 * ReplaceTextSymbolsFast which only forwards to it, swap any literal dictionary key found anywhere
 * in the text. The two ReplaceTextSymbols overloads instead scan character by character for fixed
 * 13-character symbols that begin with "Con._cs" or "Com._c". One overload looks up the whole
 * symbol; the other looks up the integer that GetSymbolNumber reads from its tail. SqlLike returns
 * false for a null subject and otherwise hands the work to SqlLikeInternal. The class is static
 * and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    public static class GAdtStringExtensions
    {
        /// <summary>
        /// Metoda pro konverzi textu podle slovniku
        /// publikované zde https://stackoverflow.com/questions/17316760/faster-method-for-string-replacement-in-c-sharp
        /// </summary>
        /// <param name="text"></param>
        /// <param name="replacements"></param>
        /// <returns></returns>
        public static string MultipleReplace(this string text, Dictionary<string, string> replacements)
        {
            // Keys are escaped and joined into one regex alternation, so each key matches only
            // literally; the first alternative that matches at a position
            // wins, so list order matters when one key is a prefix of another.
            if (replacements.Count == 0)
                return text;
            // Each match's text equals one of the escaped keys, so the lookup in the evaluator
            // always finds it, and matching is case-sensitive. The empty-dictionary return above
            // matters: with no keys the pattern would be "()", which matches the empty string at
            // every position, and replacements[""] would then throw KeyNotFoundException.
            return Regex.Replace(text,
                "(" + String.Join("|", replacements.Keys.Select(Regex.Escape).ToArray()) + ")",
                (Match m) => replacements[m.Value]);
        }
        /// <summary>
        /// Metoda provadi konverzi textu s nahrazenim symbolu uvnitr textu 
        /// </summary>
        /// <param name="a_text">text</param>
        /// <param name="a_symbol">seznam symbolu a jejich hodnot</param>
        /// <returns>nova hodnota</returns>
        public static string ReplaceTextSymbolsFast(string a_text, Dictionary<string, string> a_symbol)
        {
            // Keys are replaced wherever they occur, with none of the length or prefix rules that
            // the ReplaceTextSymbols overloads apply.
            return MultipleReplace(a_text, a_symbol);
        }
        /// <summary>
        /// A symbol is recognised only when it starts with an upper-case 'C'. It is either
        /// "Con._cs" followed by 'n', 'a' or 'u', or "Com._c" followed by 'c' or 'p'. The remaining
        /// characters up to 13 are taken as they are. When such a prefix is found but the 13
        /// characters are not a key, only the 'C' is copied and the scan resumes at the next
        /// character.
        /// </summary>
        public static string ReplaceTextSymbols(string text, Dictionary<string, string> a_symbol)
        {
            // Reused buffer for the 13 characters of each candidate symbol.
            char[] l_symbol = new char[13];
            string l_symbol_str;
            int l_delka = text.Length;
            StringBuilder l_result = new StringBuilder(l_delka * 2);
            for (int a = 0; a < l_delka; a++)
            {
                char l_por_znak = text[a];
                // Fewer than 13 characters remain, so no symbol can start here and the tail is
                // copied one character at a time; this also keeps the text[a + n] reads inside the
                // string. A symbol ending exactly at the last character is still found: with
                // length 13 and a = 0, 13 > 13 is false.
                if ((a + 13) > l_delka)
                {
                    l_result.Append(l_por_znak);
                    continue;
                }
                // symboly typu con._cs
                if ((l_por_znak == 'C') && (text[a + 1] == 'o') && (text[a + 2] == 'n') && (text[a + 3] == '.') && (text[a + 4] == '_') && (text[a + 5] == 'c') && (text[a + 6] == 's'))
                {
                    if ((text[a + 7] == 'n') || (text[a + 7] == 'a') || (text[a + 7] == 'u'))
                    {
                        text.CopyTo(a, l_symbol, 0, 13);
                        l_symbol_str = new string(l_symbol);
                        if (a_symbol.ContainsKey(l_symbol_str))
                        {
                            string l_hodnota = a_symbol[l_symbol_str];
                            // ochrana proti stavu, kdy je pouzit symbol v reference a je tak uvnitr uvozovek 
                            if (l_symbol_str.StartsWith("Con._csn") && a > 0 && text[a - 1] == 'N' && a_symbol[l_symbol_str].StartsWith("N'"))
                                l_hodnota = l_hodnota.Substring(1);
                            // l_hodnota may have lost its leading N above. When the character
                            // before the symbol is 'N' and the value starts with "N'", dropping
                            // the value's own N leaves a single prefix, so N followed by "N'abc'"
                            // becomes N'abc'.
                            l_result.Append(l_hodnota);
                            // Skips the remaining 12 characters of the symbol; the loop's a++
                            // supplies the 13th step.
                            a = a + 13 - 1;
                            continue;
                        }
                        l_result.Append(l_por_znak);
                        continue;
                    }
                }
                // symboly typu com._c
                if ((l_por_znak == 'C') && (text[a + 1] == 'o') && (text[a + 2] == 'm') && (text[a + 3] == '.') && (text[a + 4] == '_') && (text[a + 5] == 'c'))
                {
                    if ((text[a + 6] == 'c') || (text[a + 6] == 'p'))
                    {
                        text.CopyTo(a, l_symbol, 0, 13);
                        l_symbol_str = new string(l_symbol);
                        if (a_symbol.ContainsKey(l_symbol_str))
                        {
                            l_result.Append(a_symbol[l_symbol_str]);
                            a = a + 13 - 1;
                            continue;
                        }
                        l_result.Append(l_por_znak);
                        continue;
                    }
                }
                l_result.Append(l_por_znak);
            }
            return l_result.ToString();
        }
        /// <summary>
        /// Same scan as the string-keyed overload, but lookup uses the number GetSymbolNumber
        /// parses. "Con._csn00042" and "Com._cc000042" both give 42 and so get the same value. A
        /// tail that does not parse gives -1, which is replaced only if -1 is a key.
        /// </summary>
        public static string ReplaceTextSymbols(string text, Dictionary<int, string> a_symbol)
        {
            char[] l_symbol = new char[13];
            string l_symbol_str;
            int l_cislo = -1;
            int l_delka = text.Length;
            StringBuilder l_result = new StringBuilder(l_delka * 2);
            for (int a = 0; a < l_delka; a++)
            {
                char l_por_znak = text[a];
                if ((a + 13) > l_delka)
                {
                    l_result.Append(l_por_znak);
                    continue;
                }
                // symboly typu con._cs
                if ((l_por_znak == 'C') && (text[a + 1] == 'o') && (text[a + 2] == 'n') && (text[a + 3] == '.') && (text[a + 4] == '_') && (text[a + 5] == 'c') && (text[a + 6] == 's'))
                {
                    if ((text[a + 7] == 'n') || (text[a + 7] == 'a') || (text[a + 7] == 'u'))
                    {
                        text.CopyTo(a, l_symbol, 0, 13);
                        l_symbol_str = new string(l_symbol);
                        l_cislo = GetSymbolNumber(l_symbol_str);
                        if (a_symbol.ContainsKey(l_cislo))
                        {
                            string l_hodnota = a_symbol[l_cislo];
                            // ochrana proti stavu, kdy je pouzit symbol v reference a je tak uvnitr uvozovek 
                            if (l_symbol_str.StartsWith("Con._csn") && a > 0 && text[a - 1] == 'N' && a_symbol[l_cislo].StartsWith("N'"))
                                l_hodnota = l_hodnota.Substring(1);
                            l_result.Append(l_hodnota);
                            a = a + 13 - 1;
                            continue;
                        }
                        l_result.Append(l_por_znak);
                        continue;
                    }
                }
                // symboly typu com._c
                if ((l_por_znak == 'C') && (text[a + 1] == 'o') && (text[a + 2] == 'm') && (text[a + 3] == '.') && (text[a + 4] == '_') && (text[a + 5] == 'c'))
                {
                    if ((text[a + 6] == 'c') || (text[a + 6] == 'p'))
                    {
                        text.CopyTo(a, l_symbol, 0, 13);
                        l_symbol_str = new string(l_symbol);
                        l_cislo = GetSymbolNumber(l_symbol_str);
                        if (a_symbol.ContainsKey(l_cislo))
                        {
                            l_result.Append(a_symbol[l_cislo]);
                            a = a + 13 - 1;
                            continue;
                        }
                        l_result.Append(l_por_znak);
                        continue;
                    }
                }
                l_result.Append(l_por_znak);
            }
            return l_result.ToString();
        }
        /// <summary>
        /// Reads the characters from index 8 to the end of a 13-character symbol as an integer,
        /// e.g. "Con._csn00042" gives 42. Any other length, or a tail that int.TryParse rejects,
        /// gives -1.
        /// </summary>
        public static int GetSymbolNumber(this string a_symbol)
        {
            if (a_symbol.Length != 13)
                return -1;
            int l_cislo;
            string l_cislo_str = a_symbol.Substring(8);
            if (int.TryParse(l_cislo_str, out l_cislo))
                return l_cislo;
            return -1;
        }

        #region REGEXP
        /// <summary>
        /// Only the subject is checked for null; the pattern is passed on unchecked.
        /// </summary>
        public static bool SqlLike(this string s, String pattern)
        {
            if (s == null)
                return false;
            return SqlLikeInternal(pattern, s);
        }
        /// <summary>
        /// Matches str against a LIKE pattern supporting %, _, [set], [^set] and a single range
        /// [a-z]. The scan is greedy: on a mismatched literal it jumps back to the last % and
        /// rescans from the character after the one where that % last stopped, instead of trying
        /// every split.
        /// </summary>
        static public bool SqlLikeInternal(String pattern, String str)
        {

            // isWildCardOn means a % is waiting for the literal held in control. The set flags
            // mean the last [..] built set, which must be tested against the current character.
            // lastWildCard is the pattern index of the latest % run, and wildCardMatchStart is the
            // subject index where that % last found its literal; both start at -1.
            bool isMatch = true, isWildCardOn = false, isCharWildCardOn = false,
                     isCharSetOn = false, isNotCharSetOn = false;
            bool endOfPattern = false;
            int lastWildCard = -1;
            int wildCardMatchStart = -1;
            int patternIndex = 0;

            List<char> set = new List<char>();
            char control = (char)0;

            // The loop variable can be moved back to retry. Example: "bxbd" against "%bd". 'b'
            // ends the % at once (start 0), then 'x' fails against 'd'. The pattern returns to the
            // % and the scan resumes at 'x'. The % skips 'x' and meets 'b' at 2, 'd' matches, and
            // the pattern is used up, giving true.
            for (int a = 0; a < str.Length; a++)
            {
                char c = str[a];

                endOfPattern = (patternIndex >= pattern.Length);




                // If end of pattern was reached then exit
                if (!endOfPattern)
                {
                    control = pattern[patternIndex];


                    // A run of % counts as one. control becomes the literal after the run, or
                    // (char)0 when the pattern ends with %; that value is not met in ordinary
                    // text, so the % then swallows the rest of the subject.
                    if (!isWildCardOn && control == '%')
                    {
                        lastWildCard = patternIndex;
                        isWildCardOn = true;
                        while (patternIndex < pattern.Length && pattern[patternIndex] == '%')
                        {
                            patternIndex++;
                        }

                        if (patternIndex >= pattern.Length)
                            control = (char)0;
                        else
                            control = pattern[patternIndex];

                    }
                    else if (control == '_')
                    {
                        // _ accepts any one character; the flag is cleared when that character is
                        // consumed below.
                        isCharWildCardOn = true;
                        patternIndex++;
                    }
                    else if (control == '[')
                    {
                        if (pattern[++patternIndex] == '^')
                        {
                            isNotCharSetOn = true;
                            patternIndex++;
                        }
                        else
                            isCharSetOn = true;

                        set.Clear();
                        // Range form: with patternIndex on the first bound, positions +1 and +3
                        // must be '-' and ']', as in [a-z]. The bounds are expanded into the set,
                        // and a reversed range such as [z-a] gives an empty set. The increments
                        // that follow leave patternIndex just past ']'.
                        if (pattern[patternIndex + 1] == '-' && pattern[patternIndex + 3] == ']')
                        {
                            char start = pattern[patternIndex];
                            patternIndex += 2;
                            char end = pattern[patternIndex];
                            if (start <= end)
                            {
                                for (char ch = start; ch <= end; ch++)
                                {
                                    set.Add(ch);
                                }
                            }
                            patternIndex++;
                        }
                        else
                        {
                            // Otherwise every character up to ']' is a member, so [abc] gives the
                            // set a, b, c.
                            while (patternIndex < pattern.Length && pattern[patternIndex] != ']')
                            {
                                set.Add(pattern[patternIndex]);
                                patternIndex++;
                            }
                        }
                        patternIndex++;
                    }
                }

                if (isWildCardOn)
                {
                    // The literal after % is found: the pattern moves past it, and this subject
                    // position is remembered for backtracking.
                    if (c == control)
                    {
                        isWildCardOn = false;
                        wildCardMatchStart = a;
                        patternIndex++;
                    }
                }
                else if (isCharWildCardOn)
                {
                    isCharWildCardOn = false;
                }
                else if (isCharSetOn || isNotCharSetOn)
                {

                    // For [^set] a member fails; for [set] a non-member fails.
                    bool charMatch = (set.Contains(c));

                    if ((isNotCharSetOn && charMatch) || (isCharSetOn && !charMatch))
                    {
                        if (lastWildCard >= 0)
                            patternIndex = lastWildCard;
                        else
                        {
                            isMatch = false;
                            break;
                        }
                    }
                    isNotCharSetOn = isCharSetOn = false;
                }
                else
                {

                    // Plain literal comparison, case-sensitive.
                    if (c == control)
                    {
                        patternIndex++;

                    }
                    else
                    {
                        // If last wildcard does not exists then it is not match
                        if (lastWildCard >= 0)
                        {
                            patternIndex = lastWildCard;//Set index to last wild card and try to match again
                            // The loop's a++ makes the retry start one character after the place
                            // where the % last found its literal.
                            a = wildCardMatchStart;
                        }
                        else
                        {
                            isMatch = false;//Flag to exit from loop
                            break;
                        }
                    }
                }
            }//End for

            endOfPattern = (patternIndex >= pattern.Length);

            // The subject is used up. Leftover pattern still counts as matched only if it is all
            // %, so "abc" matches "abc%%" but not "abc_".
            if (isMatch && !endOfPattern)
            {
                bool isOnlyWildChards = true;
                for (int a = patternIndex; a < pattern.Length; a++)
                {
                    if (pattern[a] != '%')
                    {
                        isOnlyWildChards = false;
                        break;
                    }
                }

                if (isOnlyWildChards)
                    endOfPattern = true;

            }//End if

            return isMatch && endOfPattern;
        }


        #endregion
    }
}
