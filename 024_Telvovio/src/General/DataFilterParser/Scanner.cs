/*
 * Turns filter text into the token numbers and values that the generated parser reads. The parser
 * pulls tokens through yylex, which records each token so that a later '-' can tell a sign from
 * subtraction. Scan skips blanks, sets the token's location and hands the current character to
 * ScanToken, which branches to ScanString, ScanNumber or the name and keyword path. SetSource must
 * be called before parsing, since it resets the position and the last token. Scanner and parser
 * errors both go through yyerror into one list, and a scan error jumps to the end of the input so
 * that the parse stops.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Telvovio.General.DataFilterParser.GDataFilter;

namespace Telvovio.General.DataFilterParser {
    /// <summary>
    /// Token numbers of the filter grammar, as the parser tables use them. Single characters
    /// ( ) * + , - / &lt; = &gt; are their own character codes.
    /// </summary>
    internal enum Tokens {
        /// <summary>
        /// The numbers start just above '&gt;' (62), the highest single-character token, so no
        /// token number clashes with a character code.
        /// </summary>
        error = 63,
        EOF = 64,
        OP_OR = 65,
        OP_AND = 66,
        kw_NOT = 67,
        OP_NE = 68,
        OP_GE = 69,
        OP_LE = 70,
        kw_IN = 71,
        kw_IS = 72,
        kw_NULL = 73,
        kw_BETWEEN = 74,
        kw_LIKE = 75,
        SV_STRING = 76,
        SV_NUMBER = 77,
        SV_COLUMN = 78
    }

    /// <summary>
    /// Scanner of the filter text. Keywords are case-insensitive; 'text' is a string ('' inside
    /// is one apostrophe); a number is digits with an optional fraction and exponent, and a '-'
    /// right before a digit where no value precedes it belongs to the number; a name is letters,
    /// digits, '_' and '.', or any text in [brackets]. The tokens carry their text (Name) or value
    /// (Value) in yylval.
    /// </summary>
    internal class Scanner : QUT.Gppg.AbstractScanner<GDataFilter.FilterTree, QUT.Gppg.LexLocation> {
        /// <summary>
        /// Keys compare case-insensitively, so 'and', 'And' and 'AND' all give OP_AND; any other
        /// word becomes a column name.
        /// </summary>
        private static readonly Dictionary<string, Tokens> s_keywords = new Dictionary<string, Tokens>(StringComparer.OrdinalIgnoreCase) {
            { "AND", Tokens.OP_AND },
            { "OR", Tokens.OP_OR },
            { "NOT", Tokens.kw_NOT },
            { "IN", Tokens.kw_IN },
            { "IS", Tokens.kw_IS },
            { "NULL", Tokens.kw_NULL },
            { "BETWEEN", Tokens.kw_BETWEEN },
            { "LIKE", Tokens.kw_LIKE }
        };

        /// <summary>
        /// Starts empty, so a scanner used before SetSource returns EOF at once.
        /// </summary>
        private string m_source = string.Empty;
        /// <summary>
        /// Index of the next unread character; LexError moves it to the end so the following call
        /// returns EOF.
        /// </summary>
        private int m_pos;
        /// <summary>
        /// The token yylex last returned, or 0 before the first one; FollowsValue reads it to
        /// decide whether a '-' is a sign.
        /// </summary>
        private int m_lastToken;
        private QUT.Gppg.LexLocation m_location = new QUT.Gppg.LexLocation();
        private readonly List<string> m_errors = new List<string>();

        /// <summary>
        /// Errors of the scanner and of the parser, in the order they were found.
        /// </summary>
        public IList<string> Errors {
            get { return m_errors; }
        }

        public override QUT.Gppg.LexLocation yylloc {
            get { return m_location; }
            set { m_location = value; }
        }

        /// <summary>
        /// offset is where scanning begins, but positions are still counted from the start of
        /// source; a null source is read as empty text.
        /// </summary>
        public void SetSource(string source, int offset) {
            m_source = source ?? string.Empty;
            m_pos = offset;
            m_lastToken = 0;
        }

        public override void yyerror(string format, params object[] args) {
            // Without arguments the format is used as the message text as it stands, so braces in
            // it are not read as placeholders.
            string message = args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            // Columns are zero-based indexes into the source, so an error whose location starts at
            // index 4 is reported as position 5.
            m_errors.Add(string.Format(CultureInfo.InvariantCulture, "{0} (position {1})", message, m_location.StartColumn + 1));
        }

        public override int yylex() {
            int token = Scan();
            m_lastToken = token;
            return token;
        }

        private int Scan() {
            // Cleared first so that a token without a value, such as an operator, does not carry
            // the value of the previous token.
            yylval = null;
            while (m_pos < m_source.Length && char.IsWhiteSpace(m_source[m_pos])) {
                m_pos++;
            }
            int start = m_pos;
            if (m_pos >= m_source.Length) {
                // EOF gets an empty span at the end of the text, so a parser error there points
                // just past the last character.
                m_location = new QUT.Gppg.LexLocation(1, start, 1, start);
                return (int)Tokens.EOF;
            }
            int token = ScanToken();
            // The span runs from start to the index after the token, e.g. columns 3 to 6 for 'abc'
            // at index 3; after a LexError the message has already been recorded with LexError's
            // own location.
            m_location = new QUT.Gppg.LexLocation(1, start, 1, m_pos);
            return token;
        }

        private int ScanToken() {
            char c = m_source[m_pos];
            char next = m_pos + 1 < m_source.Length ? m_source[m_pos + 1] : '\0';
            switch (c) {
                case '(':
                case ')':
                case ',':
                case '+':
                case '*':
                case '/':
                case '=':
                    m_pos++;
                    // These characters are their own token numbers, as the parser tables expect.
                    return c;
                case '-':
                    // In 'a-1' the '-' follows a column, so it is subtraction; in '(-1' or '= -1'
                    // it starts the number -1. In '-.5' the next character is not a digit, so the
                    // '-' is an operator.
                    if (char.IsDigit(next) && !FollowsValue()) {
                        return ScanNumber();
                    }
                    m_pos++;
                    return c;
                case '<':
                    m_pos++;
                    // The '<' is consumed before the check, so '<>' gives OP_NE, '<=' gives OP_LE,
                    // and any other following character is left for the next call.
                    if (next == '>') {
                        m_pos++;
                        return (int)Tokens.OP_NE;
                    }
                    if (next == '=') {
                        m_pos++;
                        return (int)Tokens.OP_LE;
                    }
                    return c;
                case '>':
                    m_pos++;
                    if (next == '=') {
                        m_pos++;
                        return (int)Tokens.OP_GE;
                    }
                    return c;
                case '!':
                    if (next == '=') {
                        m_pos += 2;
                        return (int)Tokens.OP_NE;
                    }
                    // A lone '!' is no token; it breaks out to the final error, Unexpected
                    // character '!'.
                    break;
                case '\'':
                    return ScanString();
                case '[':
                    // The name is the text between the brackets taken literally, so it can hold
                    // spaces or keywords but never a ']'.
                    int close = m_source.IndexOf(']', m_pos + 1);
                    if (close < 0) {
                        return LexError("Unterminated column name");
                    }
                    yylval = new FilterColumn(m_source.Substring(m_pos + 1, close - m_pos - 1));
                    m_pos = close + 1;
                    return (int)Tokens.SV_COLUMN;
            }
            // '.5' starts a number, while a '.' before a non-digit falls through to the
            // unexpected-character error.
            if (char.IsDigit(c) || (c == '.' && char.IsDigit(next))) {
                return ScanNumber();
            }
            if (char.IsLetter(c) || c == '_') {
                int start = m_pos;
                // Dots belong to the word, so 'T.Amount' is one column name and 'IN.x' is a column
                // rather than the keyword IN.
                while (m_pos < m_source.Length && (char.IsLetterOrDigit(m_source[m_pos]) || m_source[m_pos] == '_' || m_source[m_pos] == '.')) {
                    m_pos++;
                }
                string word = m_source.Substring(start, m_pos - start);
                Tokens keyword;
                if (s_keywords.TryGetValue(word, out keyword)) {
                    return (int)keyword;
                }
                yylval = new FilterColumn(word);
                return (int)Tokens.SV_COLUMN;
            }
            return LexError(string.Format(CultureInfo.InvariantCulture, "Unexpected character '{0}'", c));
        }

        /// <summary>
        /// A '-' is a sign when no value precedes it: at the start, after an operator, '(' or ','.
        /// </summary>
        private bool FollowsValue() {
            // Keywords and operators count as no value, so after NOT, IN, '=' or '(' a '-' before
            // a digit starts a negative number.
            return m_lastToken == (int)Tokens.SV_COLUMN || m_lastToken == (int)Tokens.SV_NUMBER
                || m_lastToken == (int)Tokens.SV_STRING || m_lastToken == ')';
        }

        private int ScanString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Skips the opening apostrophe. The loop consumes the closing one, and a doubled one
            // inside adds a single apostrophe, so 'it''s' gives it's.
            m_pos++;
            while (true) {
                if (m_pos >= m_source.Length) {
                    return LexError("Unterminated string literal");
                }
                char c = m_source[m_pos++];
                if (c == '\'') {
                    if (m_pos < m_source.Length && m_source[m_pos] == '\'') {
                        sb.Append('\'');
                        m_pos++;
                        continue;
                    }
                    break;
                }
                sb.Append(c);
            }
            yylval = new FilterConstant(sb.ToString());
            return (int)Tokens.SV_STRING;
        }

        private int ScanNumber() {
            int start = m_pos;
            bool isDouble = false;
            // A '-' reaches here only from the sign case in ScanToken; it stays in the text and is
            // parsed together with the digits.
            if (m_source[m_pos] == '-') {
                m_pos++;
            }
            // Digits and dots are taken together, so a text with two dots, such as '1.2.3', fails
            // the decimal parse below and becomes an error.
            while (m_pos < m_source.Length && (char.IsDigit(m_source[m_pos]) || m_source[m_pos] == '.')) {
                m_pos++;
            }
            // An exponent is taken only when digits follow the 'e' or its sign; in '2e' or '2e+'
            // the number ends at 2 and the 'e' is scanned next as a name.
            if (m_pos < m_source.Length && (m_source[m_pos] == 'e' || m_source[m_pos] == 'E')) {
                int exp = m_pos + 1;
                if (exp < m_source.Length && (m_source[exp] == '+' || m_source[exp] == '-')) {
                    exp++;
                }
                if (exp < m_source.Length && char.IsDigit(m_source[exp])) {
                    isDouble = true;
                    m_pos = exp;
                    while (m_pos < m_source.Length && char.IsDigit(m_source[m_pos])) {
                        m_pos++;
                    }
                }
            }
            string text = m_source.Substring(start, m_pos - start);
            // Only a number with an exponent becomes a double, e.g. 1.5e3 gives 1500.0; all others
            // are decimals, so 0.1 keeps its exact value.
            if (isDouble) {
                double d;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) {
                    yylval = new FilterConstant(d);
                    return (int)Tokens.SV_NUMBER;
                }
            } else {
                decimal m;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out m)) {
                    yylval = new FilterConstant(m);
                    return (int)Tokens.SV_NUMBER;
                }
            }
            // Reached when parsing fails, e.g. for '1.2.3' or for an integer too long for the
            // decimal range.
            return LexError(string.Format(CultureInfo.InvariantCulture, "Invalid number '{0}'", text));
        }

        /// <summary>
        /// A character sequence that is no token: the error is recorded and the parser gets the
        /// error token, which no state accepts, so the parse fails.
        /// </summary>
        private int LexError(string message) {
            // The location is an empty span at the point where scanning stopped, and yyerror puts
            // it into the message.
            m_location = new QUT.Gppg.LexLocation(1, m_pos, 1, m_pos);
            yyerror(message);
            // Jumping to the end makes every following call return EOF.
            m_pos = m_source.Length;
            return (int)Tokens.error;
        }
    }
}
