/*
 * Supplies the string functions of the expression engine, from spreadsheet-style ones such as
 * LEFT, MID and SUBSTITUTE to local helpers for quoting, diacritic stripping and character
 * mapping. Register binds each function name to a static handler, and several names are aliases
 * that share one handler. Every handler takes the engine and the list of argument expressions,
 * casts the items it needs to string, int or double, and returns a boxed result. Most handlers
 * pass a null text argument through as null. Position arguments are 1-based: they are turned into
 * 0-based offsets before calling String methods and back afterwards, with -1 meaning not found.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    public static class Text
    {
        /// <summary>
        /// Each call pairs a name with one or two integers that match how many arguments the
        /// handler reads. For example, Format takes a format string plus up to 998 values, and
        /// CONCATENATE accepts any count from one. Some calls also pass a signature text.
        /// </summary>
        public static void Register(GEvaluationEngine ce)
        {
            ce.RegisterDeterministicFunction("string_cs_to_nocs", 1, StringCsToNoCs, "string string_cs_to_nocs( string a_text )");
            ce.RegisterDeterministicFunction("Format", 2, 999, FormatText, "string Format( string a_text, params a_params... )");

            ce.RegisterDeterministicFunction("Quote", 1, 2, QuoteName, "string QUOTENAME( string a_text, string quteChar = '[' )");
            ce.RegisterDeterministicFunction("QuoteName", 1, 2, QuoteName, "string QUOTENAME( string a_text, string quteChar = '[' )");
            ce.RegisterDeterministicFunction("Koduj_String", 1, KodujString, "string Koduj_String( string a_text )");
            ce.RegisterDeterministicFunction("DeKoduj_String", 1, KodujString, "string DeKoduj_String( string a_text )");
            ce.RegisterDeterministicFunction("Append_Html_Line", 2, AppendHtmlLine, "string Append_Html_Line( string a_text, string a_text_line )");
            ce.RegisterDeterministicFunction("Append_Line", 2, AppendLine, "string Append_Line( string a_text, string a_text_line )");

            ce.RegisterDeterministicFunction("Match", 2, Match, "Bool Match( string a_text, string a_textpattern )");
            ce.RegisterDeterministicFunction("IsNumber", 1, IsNumber, "Bool IsNumber( string a_text ) - test, zda string obsahuje textovou podobu čísla.");
            ce.RegisterDeterministicFunction("Replace_Text", 3, ReplaceText, "string Replace_Text( string a_text, string a_old, string a_new  ) - Záměna textu.");

            ce.RegisterDeterministicFunction("Normalize_Text", 1, NormalizeText, "string Normalize_Text( string a_text ) ");


            ce.RegisterDeterministicFunction("CHAR", 1, _Char);
            ce.RegisterDeterministicFunction("Asc", 1, Code);
            ce.RegisterDeterministicFunction("AscA", 1, AscA);
            ce.RegisterDeterministicFunction("CODE", 1, Code);
            ce.RegisterDeterministicFunction("CONCATENATE", 1, int.MaxValue, Concat);
            ce.RegisterDeterministicFunction("SEARCH", 2, Search);
            ce.RegisterDeterministicFunction("Find", 2, 3, Find);
            ce.RegisterDeterministicFunction("Pos", 2, 3, Pos);
            ce.RegisterDeterministicFunction("LastPos", 2, 3, LastPos);
            ce.RegisterDeterministicFunction("LEFT", 1, 2, Left);
            ce.RegisterDeterministicFunction("LeftTrim", 1, LeftTrim);
            ce.RegisterDeterministicFunction("LTrim", 1, LeftTrim);

            ce.RegisterDeterministicFunction("LeftPad", 2, 3, LeftPad);
            ce.RegisterDeterministicFunction("LPad", 2, 3, LeftPad);
            ce.RegisterDeterministicFunction("LEN", 1, Len);
            ce.RegisterDeterministicFunction("LOWER", 1, Lower);
            ce.RegisterDeterministicFunction("MID", 2, 3, Mid);
            ce.RegisterDeterministicFunction("PROPER", 1, Proper);
            ce.RegisterDeterministicFunction("REPLACE", 4, Replace);
            ce.RegisterDeterministicFunction("Fill", 2, Rept);
            ce.RegisterDeterministicFunction("Space", 1, Space);
            ce.RegisterDeterministicFunction("REPT", 2, Rept);
            ce.RegisterDeterministicFunction("RIGHT", 1, 2, Right);


            ce.RegisterDeterministicFunction("SUBSTITUTE", 3, 4, Substitute);
            ce.RegisterDeterministicFunction("T", 1, T);
            ce.RegisterDeterministicFunction("TEXT", 2, _Text);
            ce.RegisterDeterministicFunction("TRIM", 1, Trim);
            ce.RegisterDeterministicFunction("FTRIM", 1, TrimF);//ořez bílých znaků tabulátor, carriage return, nové řádky, mezera
            ce.RegisterDeterministicFunction("RightTrim", 1, RightTrim);
            ce.RegisterDeterministicFunction("RTrim", 1, RightTrim);
            ce.RegisterDeterministicFunction("RightPad", 2, 3, RightPad);
            ce.RegisterDeterministicFunction("RPad", 2, 3, RightPad);
            ce.RegisterDeterministicFunction("UPPER", 1, Upper);
            ce.RegisterDeterministicFunction("VALUE", 1, Value);

            ce.RegisterDeterministicFunction("Get_Char", 2, GetChar);
            ce.RegisterDeterministicFunction("Reverse", 1, Reverse);

            ce.RegisterDeterministicFunction("fn_make_cs", 1, MakeCs);
            ce.RegisterDeterministicFunction("make_cs", 1, MakeCs);

        }

        /// <summary>
        /// Uses .NET regular expression syntax and is unanchored, so Match("abc", "b") is true. A
        /// null text or a null pattern yields false rather than null.
        /// </summary>
        private static object Match(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];
            var a_textpattern = (string)p[1];

            if (a_text == null) return false;
            if (a_textpattern == null) return false;

            return System.Text.RegularExpressions.Regex.IsMatch(a_text, a_textpattern);
        }

        private static object IsNumber(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];

            if (a_text == null) return false;

            return a_text.IsNumber();
        }

        /// <summary>
        /// Lowercases each character so one table covers both cases, maps the listed accented
        /// letters to their base letter, then restores the case. Example: 'Ř' becomes 'ř', then
        /// 'r', then 'R'. Letters missing from the switch, such as 'à', are copied unchanged, and
        /// so is all other text.
        /// </summary>
        private static object StringCsToNoCs(GEvaluationEngine ce, List<Expression> p)
        {
            var cs    = (string)p[0];
            var noCs  = new StringBuilder(cs.Length);

            foreach (char ch in cs){
                var sch = ch;
                var lch = char.ToLower(ch);
                // The character counts as upper case only if lowercasing changed it, so digits and
                // punctuation never pass through ToUpper.
                bool upper = lch != ch;

                switch (lch){
                    case 'á': case 'â': case 'ä': case 'ă': case 'ą': sch = 'a'; break;
                    case 'ç': case 'ć': case 'č':                     sch = 'c'; break;
                    case 'é': case 'ë': case 'ę': case 'ě':           sch = 'e'; break;
                    case 'ĺ': case 'ľ':                               sch = 'l'; break;
                    case 'í': case 'î':                               sch = 'i'; break;
                    case 'ď': case 'đ':                               sch = 'd'; break;
                    case 'ó': case 'ô': case 'ö': case 'ő':           sch = 'o'; break;
                    case 'ŕ': case 'ř' :                              sch = 'r'; break;
                    case 'ú': case 'ü': case 'ů': case 'ű':           sch = 'u'; break;
                    case 'ý' :                                        sch = 'y'; break;
                    case 'ś': case 'ş': case 'š' :                    sch = 's'; break;
                    case 'ź': case 'ż': case 'ž':                     sch = 'z'; break;
                    case 'ń': case 'ň':                               sch = 'n'; break;
                    case 'ţ': case 'ť':                               sch = 't'; break;
                    default:                                          sch = ch;  break;
                }

                if (upper)
                    sch = char.ToUpper(sch);

                noCs.Append(sch);
            }

            return noCs.ToString();
        }

        /// <summary>
        /// Unlike the other handlers, this one evaluates arguments 1 to n explicitly and passes the
        /// raw values to string.Format. For example, Format("{0}-{1}", 1, 2) gives "1-2". A
        /// placeholder index beyond the supplied values makes string.Format throw.
        /// </summary>
        private static object FormatText(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];
            var a_params = new object[p.Count-1];

            
            for (int i = 1; i < p.Count; i++)
            {
                var value = p[i].Evaluate();
                a_params[i-1] = value;
            }

            return string.Format(a_text, a_params);
        }

        /// <summary>
        /// Wraps the text in an opening and closing delimiter and doubles every closing delimiter
        /// inside it. With the default '[', "a]b" becomes "[a]]b]", and with "'" the text "it's"
        /// becomes "'it''s'".
        /// </summary>
        private static object QuoteName(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];
            var quoteChar = "[";

            if (p.Count > 1)
            {
                quoteChar = (string)p[1];
                // Only a single-character quote argument is accepted. An empty or whitespace
                // argument falls back to '[' below.
                if(quoteChar.Length > 1) throw new GAdtInvalidArgumentException(21360441, 21367224);
            }

            quoteChar = quoteChar.Trim();
            if (string.IsNullOrWhiteSpace(quoteChar)) quoteChar = "[";

            // A closing bracket given as the quote character is folded to its opening form, so "]"
            // and "[" behave the same.
            if (quoteChar == "]") quoteChar = "[";
            if (quoteChar == ")") quoteChar = "(";
            if (quoteChar == "}") quoteChar = "{";
            if (quoteChar == ">") quoteChar = "<";

            // For characters that are not brackets, the same character opens and closes the text,
            // for example '"' or '\''.
            var oc = quoteChar[0];
            var cc = quoteChar[0];

            if (quoteChar == "[") cc = ']';
            if (quoteChar == "(") cc = ')';
            if (quoteChar == "{") cc = '}';
            if (quoteChar == "<") cc = '>';


            var s = new StringBuilder();

            s.Append(oc);

            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == cc) s.Append(cc);
                s.Append(text[i]);
            }

            s.Append(cc);

            return s.ToString();
        }

        /// <summary>
        /// Substitutes characters through a fixed table and copies characters not found in the
        /// table unchanged. The character at 1-based position k becomes the character at position
        /// max − k, so the table mirrors around its middle. For example, the first table entry
        /// turns into the second-to-last one.
        /// </summary>
        private static object KodujString(GEvaluationEngine ce, List<Expression> p)
        {
            var abecede = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZťďěščřžýáíéúůóŤĎĚŠČŘŽÝÁÍÉÚŮÓ*-+.,_/\\<>[]{}()=`!0123456788";
            var max = abecede.Length;

            var text = (string)p[0];

            var noded = new StringBuilder();

            for (int i = 0; i < text.Length; i++)
            {
                var c     = text[i];
                // IndexOf finds the first occurrence, and adding one makes the position 1-based,
                // so a missing character gives 0 and skips the substitution.
                var index = abecede.IndexOf(c) + 1;

                if(index > 0) {
                    index = max - index;
                    c = abecede[index-1];
                }
                noded.Append(c);
            }

            return noded.ToString();
        }

        /// <summary>
        /// Joins two lines with the platform newline. If either part is null, the result is null
        /// instead of a partial text.
        /// </summary>
        private static object AppendLine(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];
            var newLine = (string)p[1];
            
            if (text == null || newLine == null) return null;

            return text + Environment.NewLine + newLine;
        }

        /// <summary>
        /// Same as AppendLine, but the separator is an HTML line break, for text that is rendered
        /// as markup.
        /// </summary>
        private static object AppendHtmlLine(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];
            var newLine = (string)p[1];

            if (text == null || newLine == null) return null;

            return text + "<br />" + newLine;
        }

        private static object ReplaceText(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];
            var old  = (string)p[1];
            var newV = (string)p[2];

            if (text == null || old == null || newV == null) return null;

            return text.ReplaceText(old, newV);
        }
        private static object NormalizeText(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            string result = null;

            if (text != null)
                result = text.ReduceWhiteSpaces();

            return result;
        }

        /// <summary>
        /// Turns a numeric code into a one-character string, for example 65 gives "A". The int is
        /// cast straight to a UTF-16 char.
        /// </summary>
        private static object _Char(GEvaluationEngine ce, List<Expression> p)
        {
            var a_int = (int)p[0];

            return ((char)a_int).ToString();
        }

        /// <summary>
        /// Returns the UTF-16 code of the first character, so Code("é") is 233. An empty string has
        /// no first character to read.
        /// </summary>
        private static object Code(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];
            var firstChar = a_text[0];

            return (int)firstChar;
        }

        /// <summary>
        /// Encodes the whole text as ASCII and returns the first byte. The .NET ASCII encoder
        /// replaces characters outside ASCII with '?', so AscA("é") is 63 while Code("é") is 233.
        /// </summary>
        private static object AscA(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];
            var firstChar = a_text[0];

            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(a_text.ToCharArray()); // convert from 16-bit chars to ASCII

            return (int)bytes[0];
        }

        /// <summary>
        /// Appends every argument in order. StringBuilder.Append adds nothing for a null string, so
        /// null arguments simply disappear from the result.
        /// </summary>
        private static object Concat(GEvaluationEngine ce, List<Expression> p)
        {
            StringBuilder s = new StringBuilder();

            foreach (var item in p)
            {
                s.Append((string)item);
            }

            return s.ToString();
        }

        /// <summary>
        /// Spreadsheet-style FIND: the text to look for comes first and the text to search comes
        /// second. The search is case-sensitive.
        /// </summary>
        private static object Find(GEvaluationEngine ce, List<Expression> p)
        {
            return _IndexOf(p, StringComparison.Ordinal);
        }

        /// <summary>
        /// Shared by Find and Search, which differ only in the comparison mode. The optional third
        /// argument is a 1-based start. Example: Find("b", "abcb", 3) searches from offset 2, finds
        /// offset 3 and returns 4.
        /// </summary>
        private static int _IndexOf(List<Expression> p, StringComparison cmp)
        {
            var valFind   = (string)p[0];
            var valInText = (string)p[1];

            int startPos = 0;
            if (p.Count > 2)
            {
                startPos = (int)p[2];
                // Converts the 1-based start to an offset. A start of 0 is treated like 1.
                if (startPos > 0) startPos--;
            }
            var result = valInText.IndexOf(valFind, startPos, cmp);
            // Not found is returned as -1 rather than the spreadsheet convention of 0. Callers
            // test for -1.
            if (result <= -1) return result;

            return result + 1;
        }

        private static object Pos(GEvaluationEngine ce, List<Expression> p)
        {
            return _Pos(p, StringComparison.Ordinal);
        }

        /// <summary>
        /// Same logic as _IndexOf, but the argument order is reversed: the text to search comes
        /// first and the text to find second, as in Pos("abc", "c"), which gives 3.
        /// </summary>
        private static int _Pos(List<Expression> p, StringComparison cmp)
        {
            var valInText = (string)p[0];
            var valFind   = (string)p[1];

            int startPos = 0;
            if (p.Count > 2)
            {
                startPos = (int)p[2];
                if (startPos > 0) startPos--;
            }
            var result = valInText.IndexOf(valFind, startPos, cmp);
            if (result <= -1) return result;

            return result + 1;
        }

        private static object LastPos(GEvaluationEngine ce, List<Expression> p)
        {
            return _LastIndexOf(p, StringComparison.Ordinal);
        }

        /// <summary>
        /// Searches backwards and returns the 1-based start of the last match. LastPos("abab", "b")
        /// finds offset 3 and returns 4. An optional 1-based third argument sets where the backward
        /// search begins.
        /// </summary>
        private static int _LastIndexOf(List<Expression> p, StringComparison cmp)
        {
            var valInText = (string)p[0];
            var valFind = (string)p[1];

            // By default the backward search starts at the last character, so the whole text is
            // covered.
            int startPos = valInText.Length - 1;
            if (p.Count > 2)
            {
                startPos = (int)p[2];
                if (startPos > 0) startPos--;
            }
            var result = valInText.LastIndexOf(valFind, startPos, cmp);
            if (result <= -1) return result;

            return result + 1;
        }

        /// <summary>
        /// Returns the first pos characters, with a default of one. A count at or beyond the length
        /// returns the whole text, so LEFT("abc", 5) is "abc".
        /// </summary>
        private static object Left(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];

            if (a_text == null) return null;

            var pos = 1;
            if(p.Count > 1)
                pos = (int)p[1];

            if (a_text.Length > pos)
                return a_text.Substring(0, pos);

            return a_text;
        }

        private static object Len(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];

            if (a_text == null) return null;

            return a_text.Length;
        }

        private static object Lower(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text = (string)p[0];

            if (a_text == null) return null;

            return a_text.ToLower();
        }

        /// <summary>
        /// The 1-based start may arrive as null, and then the result is null. When the length is
        /// left out, the full text length is used, which reaches to the end for any start.
        /// </summary>
        private static object Mid(GEvaluationEngine ce, List<Expression> p)
        {
            var a_text      = (string)p[0];

            if (a_text == null) return null;

            var start_pos   = (int?  )p[1];
            var len         = (p.Count > 2) ? (int?)p[2] : a_text.Length;

            return (start_pos.HasValue && len.HasValue && a_text != null)
                   ? _PowerBuilder_Mid(a_text, start_pos.Value, len.Value)
                   : null;
        }

        /// <summary>
        /// Clamps like the PowerBuilder Mid. Mid("abcdef", 3, 10) gives offset 2, and since 2 + 10
        /// &gt; 6 it returns "cdef". A start past the end gives "".
        /// </summary>
        private static String _PowerBuilder_Mid(String a_text, int a_start_pos, int a_len)
        {
            a_start_pos--;
            return (a_start_pos >= a_text.Length) ? "" 
                 : (a_start_pos + a_len > a_text.Length) ? a_text.Substring(a_start_pos)
                 : a_text.Substring(a_start_pos, a_len);
        }

        /// <summary>
        /// Uppercases only the first character of the whole string and lowercases the rest, with no
        /// per-word handling. "hELLO world" becomes "Hello world".
        /// </summary>
        private static object Proper(GEvaluationEngine ce, List<Expression> p)
        {
            string text = (string)p[0];
            if (text.Length == 0) return text;
            return text.Substring(0,1).ToUpper() + text.Substring(1).ToLower();
        }

        /// <summary>
        /// Spreadsheet REPLACE: removes count characters from the 1-based start and inserts newText
        /// there. Replace("abcdef", 2, 3, "X") keeps "a", inserts "X" and keeps "ef", giving
        /// "aXef".
        /// </summary>
        private static object Replace(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            var start = (int)p[1] - 1;
            var count = (int)p[2];
            var newText = (string)p[3];


            StringBuilder s = new StringBuilder();
            s.Append(text.Substring(0, start));
            s.Append(newText);
            s.Append(text.Substring(start + count));
            return s.ToString();
        }

        /// <summary>
        /// Repeats the text the given number of times. A count of zero or less produces "", and a
        /// null text gives null.
        /// </summary>
        private static object Rept(GEvaluationEngine ce, List<Expression> p)
        {
            StringBuilder s = new StringBuilder();
            var val = (string)p[0];

            if (val == null) return null;

            for (int i = 0; i < (int)p[1]; i++)
            {
                s.Append(val);
            }
            return s.ToString();
        }

        /// <summary>
        /// Builds a string of the given number of spaces. Like Rept, a count of zero or less gives
        /// "".
        /// </summary>
        private static object Space(GEvaluationEngine ce, List<Expression> p)
        {
            StringBuilder s = new StringBuilder();
            var val = " ";

            if (val == null) return null;

            for (int i = 0; i < (int)p[0]; i++)
            {
                s.Append(val);
            }
            return s.ToString();
        }


        /// <summary>
        /// Returns the last pos characters, with a default of one. Right("abc", 2) is "bc", and a
        /// count above the length returns the whole text.
        /// </summary>
        private static object Right(GEvaluationEngine ce, List<Expression> p)
        {
            var pos = 1;
            if (p.Count > 1)
                pos = (int)p[1];

            var text = (string)p[0];

            if (text == null) return null;

            var result = text.Length - pos;

            if (result < 0) return text;

            return text.Substring(text.Length - pos);
        }

        /// <summary>
        /// Pads on the right to len using the first character of the optional third argument, or a
        /// space. A text that is already longer than len is returned uncut.
        /// </summary>
        private static object RightPad(GEvaluationEngine ce, List<Expression> p)
        {
            var len = (int)p[1];
            var cha = ' ';

            if (p.Count > 2)
                cha = ((string)p[2])[0];

            var val = (string)p[0];

            if (val == null) return null;

            if (val.Length > len) return val;


            return val.PadRight(len, cha);
        }

        /// <summary>
        /// Left-padding twin of RightPad. LeftPad("7", 3, "0") gives "007".
        /// </summary>
        private static object LeftPad(GEvaluationEngine ce, List<Expression> p)
        {
            var len = (int)p[1];
            var cha = ' ';

            if(p.Count > 2)
                cha = ((string)p[2])[0];

            var val = (string)p[0];

            if (val == null) return null;

            if (val.Length > len) return val;


            return val.PadLeft(len, cha);
        }

        /// <summary>
        /// Same argument order and 1-based result as Find, but ignores case, so SEARCH("B", "abc")
        /// is 2.
        /// </summary>
        private static object Search(GEvaluationEngine ce, List<Expression> p)
        {
            return _IndexOf(p, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// With three arguments, replaces every occurrence. A fourth argument picks the 1-based
        /// occurrence to replace, and an index below 1 throws. If that occurrence does not exist,
        /// the text is returned unchanged.
        /// </summary>
        private static object Substitute(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            string oldVal = (string)p[1];
            string newVal = (string)p[2];

            if (p.Count == 3)
                return text.Replace(oldVal, newVal);

            var ix = (int)p[3];
            if (ix < 1) throw new Exception("Invalid index in Substitute.");

            var pos = text.IndexOf(oldVal);
            // Each step resumes one character after the previous match, so overlapping matches
            // count. In "aaa", occurrence 2 of "aa" starts at offset 1, and the result is "a" +
            // newVal.
            while (pos > -1 && ix > 1)
            {
                ix--;
                pos = text.IndexOf(oldVal, pos + 1);
            }

            if (pos <= -1) return text;
            return text.Substring(0, pos) + newVal + text.Substring(pos + oldVal.Length);
        }

        private static object T(GEvaluationEngine ce, List<Expression> p)
        {
            var val = (string)p[0];

            if (val == null) return null;

            return val;
        }

        /// <summary>
        /// Formats a double with a .NET numeric format string under the invariant culture, so
        /// TEXT(1234.5, "0.00") is "1234.50" whatever the machine locale.
        /// </summary>
        private static object _Text(GEvaluationEngine ce, List<Expression> p)
        {
            return ((double)p[0]).ToString((string)p[1], CultureInfo.InvariantCulture);
        }

        private static object Trim(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            return text.Trim();
        }

        /// <summary>
        /// Trims only tab, newline, carriage return, space and no-break space. Trim without
        /// arguments removes every Unicode white-space character.
        /// </summary>
        private static object TrimF(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            return text.Trim(new char[] { '\t', '\n', '\r', ' ', '\u00A0'});
        }

        private static object LeftTrim(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            return text.TrimStart();
        }

        private static object RightTrim(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            return text.TrimEnd();
        }

        private static object Upper(GEvaluationEngine ce, List<Expression> p)
        {
            var text = (string)p[0];

            if (text == null) return null;

            return text.ToUpper();
        }

        /// <summary>
        /// Parses with NumberStyles.Any under the invariant culture, so "1,234.5" gives 1234.5.
        /// Text that cannot be parsed throws instead of returning null.
        /// </summary>
        private static object Value(GEvaluationEngine ce, List<Expression> p)
        {
            return double.Parse((string)p[0], NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the character at a 1-based position as a string. GetChar("abc", 2) is "b", and a
        /// position past the end gives "".
        /// </summary>
        private static object GetChar(GEvaluationEngine ce, List<Expression> p)
        {
            var text = "";
            var val = (string)p[0];
            
            if (val == null) return null;

            var pos = (int)p[1];
            pos--;
            if (val.Length > pos)
                text = val.Substring(pos, 1);
            return text;
        }

        /// <summary>
        /// Reverses the UTF-16 code units, so "abc" becomes "cba".
        /// </summary>
        private static object Reverse(GEvaluationEngine ce, List<Expression> p)
        {
            var value = (string)p[0];

            if (value == null) return null;

            char[] charArray = value.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        private static object MakeCs(GEvaluationEngine ce, List<Expression> p)
        {
            var value = (string)p[0];

            if (value == null) return null;

            return MakeCsCz(value);
        }

        /// <summary>
        /// Rewrites the text one character at a time. "ch" or "Ch"/"CH" becomes '3', other 'c'/'C'
        /// become '&amp;', and 'Ž' becomes 'O'. Runs of spaces shrink to one, and leading spaces
        /// are dropped. Every other character is looked up in alphabet1250 by its code page 1250
        /// byte value.
        /// </summary>
        public static string MakeCsCz(string inStr)
        {
            const string alphabet1250 = "zzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzbzp$%mzgh*rZdYeOPQRSTUVWXcanoq?w!#&-/012456789ABCDFHIJKLM" +
                                        "NIFjx_z!#&-/012456789ABCDFHIJKLMNkzlzzzzZzzzzzzzGzGHzOzutvvzdzzzGzGHOOzzz7zzzzzzzzzzzOzzz7zz" +
                                        "zzzzzz7d7OE!!!!7zz+/z//4z-z99AAAAzEIIIIMzFE!!!!7zz+////4z-z99AAAAzEIIIIMzz";

            // Code page 1250 is a single-byte encoding, so the converted byte array normally lines
            // up with the characters of the input by index.
            Encoding w1250 = System.Text.Encoding.GetEncoding(1250);
            Encoding unicode = System.Text.Encoding.Unicode;

            // Convert the string into an array of bytes.
            byte[] unicodeBytes = unicode.GetBytes(inStr);

            // Perform the conversion from one encoding to the other.
            byte[] win1250Bytes = Encoding.Convert(unicode, w1250, unicodeBytes);

            string unicString = inStr;
            // Starting as true makes spaces at the beginning of the text produce nothing.
            bool isSpace = true;

            string outStr = string.Empty;
            int usedIx;
            for (int i = 0; i < unicString.Length; i++)
            {
                char inC = unicString[i];

                switch (inC)
                {
                    case 'c':
                        if (i < unicString.Length - 1)
                        {
                            // The digraph consumes two characters: i is advanced here and again by
                            // the loop, so "chata" emits '3' and continues at 'a'.
                            if (unicString[i + 1] == 'h') { outStr += '3'; i++; }
                            else { outStr += '&'; }
                        }
                        else { outStr += '&'; }
                        isSpace = false;
                        continue;
                        
                    case 'C':
                        if (i < unicString.Length - 1)
                        {
                            if (unicString[i + 1] == 'h' || unicString[i + 1] == 'H') { outStr += '3'; i++; }
                            else { outStr += '&'; }
                        }
                        else { outStr += '&'; }
                        isSpace = false;
                        continue;

                    case 'Ž':
                        outStr += 'O';
                        isSpace = false;
                        continue;

                    // Ordinary and no-break spaces are handled alike. Only the first of a run is
                    // emitted, so "a  b" yields 'a', one space, then 'b'. A single trailing space
                    // is kept.
                    case ' ':
                    case (char)160: //nezlomitelná mezera
                        if (!isSpace) outStr += ' ';
                        else continue;

                        isSpace = true;
                        continue;
                }

                // The table is 0-based while the lookup subtracts one, so the character encoded as
                // byte value n takes table entry n − 1.
                usedIx = win1250Bytes[i];
                outStr += alphabet1250[usedIx - 1].ToString();
                isSpace = false;
            }

            return outStr;
        }

    }
}
