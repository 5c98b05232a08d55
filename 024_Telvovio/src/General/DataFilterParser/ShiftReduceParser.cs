// Runtime of the Gardens Point Parser Generator (GPPG) that the generated Parser.cs derives from:
// the table-driven LALR engine (ShiftReduceParser), its State and Rule tables, the value stack,
// LexLocation and the scanner base class. Written here in namespace QUT.Gppg, as the generated code
// names it, because the served package (Springcomp.GPPG.Runtime) uses another namespace.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace QUT.Gppg {
    /// <summary>
    /// Location span types merge two spans into one covering both.
    /// </summary>
    public interface IMerge<TSpan> {
        TSpan Merge(TSpan last);
    }

    /// <summary>
    /// Default location type: start and end line and column of a symbol.
    /// </summary>
    public class LexLocation : IMerge<LexLocation> {
        public int StartLine { get; private set; }
        public int StartColumn { get; private set; }
        public int EndLine { get; private set; }
        public int EndColumn { get; private set; }

        public LexLocation() {
        }

        public LexLocation(int sl, int sc, int el, int ec) {
            StartLine = sl;
            StartColumn = sc;
            EndLine = el;
            EndColumn = ec;
        }

        public LexLocation Merge(LexLocation last) {
            return new LexLocation(StartLine, StartColumn, last.EndLine, last.EndColumn);
        }
    }

    /// <summary>
    /// Base class of the scanners that feed a ShiftReduceParser.
    /// </summary>
    public abstract class AbstractScanner<TValue, TSpan> where TSpan : IMerge<TSpan> {
        /// <summary>
        /// Semantic value of the token returned last by yylex.
        /// </summary>
        public TValue yylval;

        /// <summary>
        /// Location of the token returned last by yylex.
        /// </summary>
        public virtual TSpan yylloc {
            get { return default(TSpan); }
            set { }
        }

        /// <summary>
        /// Returns the next token number. After the end of input it keeps returning the EOF token.
        /// </summary>
        public abstract int yylex();

        /// <summary>
        /// Reports an error found by the parser.
        /// </summary>
        public virtual void yyerror(string format, params object[] args) {
        }
    }

    /// <summary>
    /// One production: left hand side nonterminal (negative) and its right hand side symbols.
    /// </summary>
    public class Rule {
        internal int LeftHandSide;
        internal int[] RightHandSide;

        public Rule(int left, int[] right) {
            LeftHandSide = left;
            RightHandSide = right;
        }
    }

    /// <summary>
    /// One parser state: actions by lookahead token (positive shifts, negative reduces), gotos
    /// by nonterminal, or a default reduction taken without looking at the next token.
    /// </summary>
    public class State {
        internal int DefaultAction;
        internal Dictionary<int, int> ParserTable;
        internal Dictionary<int, int> Goto;

        public State(int[] actions, int[] goToList)
            : this(actions) {
            Goto = new Dictionary<int, int>();
            for (int i = 0; i < goToList.Length; i += 2) {
                Goto.Add(goToList[i], goToList[i + 1]);
            }
        }

        public State(int[] actions) {
            ParserTable = new Dictionary<int, int>();
            for (int i = 0; i < actions.Length; i += 2) {
                ParserTable.Add(actions[i], actions[i + 1]);
            }
        }

        public State(int defaultAction) {
            DefaultAction = defaultAction;
        }

        public State(int defaultAction, int[] goToList)
            : this(defaultAction) {
            Goto = new Dictionary<int, int>();
            for (int i = 0; i < goToList.Length; i += 2) {
                Goto.Add(goToList[i], goToList[i + 1]);
            }
        }
    }

    /// <summary>
    /// Stack that the semantic actions read from the top: this[Depth-1] is the top element.
    /// </summary>
    public class PushdownPrefixState<T> {
        private T[] m_array = new T[8];
        private int m_tos;

        public T this[int index] {
            get { return m_array[index]; }
        }

        public int Depth {
            get { return m_tos; }
        }

        internal void Push(T value) {
            if (m_tos >= m_array.Length) {
                Array.Resize(ref m_array, m_array.Length * 2);
            }
            m_array[m_tos++] = value;
        }

        internal T Pop() {
            T rslt = m_array[--m_tos];
            m_array[m_tos] = default(T);
            return rslt;
        }

        internal T TopElement() {
            return m_array[m_tos - 1];
        }

        internal bool IsEmpty() {
            return m_tos == 0;
        }
    }

    /// <summary>
    /// LALR(1) shift-reduce engine. The generated parser fills the tables in Initialize and
    /// builds its values in DoAction.
    /// </summary>
    public abstract class ShiftReduceParser<TValue, TSpan> where TSpan : IMerge<TSpan>, new() {
        private AbstractScanner<TValue, TSpan> m_scanner;
        private State[] m_states;
        private Rule[] m_rules;
        private string[] m_nonTerminals;
        private int m_errorToken;
        private int m_endOfFileToken;

        private readonly PushdownPrefixState<TValue> m_valueStack = new PushdownPrefixState<TValue>();
        private readonly PushdownPrefixState<TSpan> m_locationStack = new PushdownPrefixState<TSpan>();
        private readonly PushdownPrefixState<State> m_stateStack = new PushdownPrefixState<State>();

        private State m_fsaState;
        private int m_nextToken;
        private bool m_recovering;
        private int m_tokensSinceLastError;

        /// <summary>
        /// Value of the symbol being reduced; DoAction sets it ($$).
        /// </summary>
        protected TValue CurrentSemanticValue;

        /// <summary>
        /// Location of the symbol being reduced (@$).
        /// </summary>
        protected TSpan CurrentLocationSpan;

        protected ShiftReduceParser(AbstractScanner<TValue, TSpan> scanner) {
            m_scanner = scanner;
        }

        /// <summary>
        /// The scanner; its yyerror received the errors of the parse.
        /// </summary>
        public AbstractScanner<TValue, TSpan> Scanner {
            get { return m_scanner; }
            protected set { m_scanner = value; }
        }

        protected PushdownPrefixState<TValue> ValueStack {
            get { return m_valueStack; }
        }

        protected PushdownPrefixState<TSpan> LocationStack {
            get { return m_locationStack; }
        }

        protected abstract void Initialize();

        protected abstract void DoAction(int actionNumber);

        protected abstract string TerminalToString(int terminal);

        protected void InitSpecialTokens(int err, int end) {
            m_errorToken = err;
            m_endOfFileToken = end;
        }

        protected void InitStateTable(int size) {
            m_states = new State[size];
        }

        protected void AddState(int stateNumber, State state) {
            m_states[stateNumber] = state;
        }

        protected void InitRules(Rule[] rules) {
            m_rules = rules;
        }

        protected void InitNonTerminals(string[] names) {
            m_nonTerminals = names;
        }

        /// <summary>
        /// Parses the scanner's input. True when the input was accepted; false after a syntax
        /// error that no error production recovers from (the error went to the scanner's yyerror).
        /// </summary>
        public bool Parse() {
            Initialize();
            m_nextToken = 0;
            m_recovering = false;
            m_fsaState = m_states[0];
            m_stateStack.Push(m_fsaState);
            m_valueStack.Push(CurrentSemanticValue);
            m_locationStack.Push(CurrentLocationSpan);

            while (true) {
                int action = m_fsaState.DefaultAction;
                if (action == 0) {
                    if (m_nextToken == 0) {
                        m_nextToken = m_scanner.yylex();
                    }
                    m_fsaState.ParserTable.TryGetValue(m_nextToken, out action);
                }

                if (action > 0) {
                    Shift(action);
                } else if (action < 0) {
                    Reduce(-action);
                    if (action == -1) {
                        return true;
                    }
                } else if (!ErrorRecovery()) {
                    return false;
                }
            }
        }

        private void Shift(int stateIndex) {
            m_fsaState = m_states[stateIndex];
            m_valueStack.Push(m_scanner.yylval);
            m_stateStack.Push(m_fsaState);
            m_locationStack.Push(m_scanner.yylloc);
            if (m_recovering) {
                if (m_nextToken != m_errorToken) {
                    m_tokensSinceLastError++;
                }
                if (m_tokensSinceLastError > 5) {
                    m_recovering = false;
                }
            }
            // EOF stays the lookahead: the accepting states read it again.
            if (m_nextToken != m_endOfFileToken) {
                m_nextToken = 0;
            }
        }

        private void Reduce(int ruleNumber) {
            Rule rule = m_rules[ruleNumber];
            int rhLen = rule.RightHandSide.Length;
            // Default actions: $$ = $1 for unit productions, nothing for the others.
            if (rhLen == 1) {
                CurrentSemanticValue = m_valueStack.TopElement();
                CurrentLocationSpan = m_locationStack.TopElement();
            } else if (rhLen == 0) {
                CurrentSemanticValue = default(TValue);
                CurrentLocationSpan = default(TSpan);
            } else {
                CurrentSemanticValue = default(TValue);
                TSpan first = m_locationStack[m_locationStack.Depth - rhLen];
                TSpan last = m_locationStack.TopElement();
                CurrentLocationSpan = first != null && last != null ? first.Merge(last) : default(TSpan);
            }

            DoAction(ruleNumber);

            for (int i = 0; i < rhLen; i++) {
                m_stateStack.Pop();
                m_valueStack.Pop();
                m_locationStack.Pop();
            }
            m_fsaState = m_stateStack.TopElement();
            int next;
            if (m_fsaState.Goto != null && m_fsaState.Goto.TryGetValue(rule.LeftHandSide, out next)) {
                m_fsaState = m_states[next];
            }
            m_stateStack.Push(m_fsaState);
            m_valueStack.Push(CurrentSemanticValue);
            m_locationStack.Push(CurrentLocationSpan);
        }

        private bool ErrorRecovery() {
            if (!m_recovering) {
                ReportError();
            }
            if (!FindErrorRecoveryState()) {
                return false;
            }
            ShiftErrorToken();
            bool discard = DiscardInvalidTokens();
            m_recovering = true;
            m_tokensSinceLastError = 0;
            return discard;
        }

        /// <summary>
        /// Passes "Syntax error, unexpected X[, expecting Y, or Z]" to the scanner's yyerror.
        /// </summary>
        protected void ReportError() {
            StringBuilder errorMsg = new StringBuilder();
            errorMsg.AppendFormat("Syntax error, unexpected {0}", TerminalToString(m_nextToken));
            if (m_fsaState.ParserTable != null && m_fsaState.ParserTable.Count < 7) {
                bool first = true;
                foreach (int terminal in m_fsaState.ParserTable.Keys) {
                    errorMsg.Append(first ? ", expecting " : ", or ");
                    errorMsg.Append(TerminalToString(terminal));
                    first = false;
                }
            }
            m_scanner.yyerror(errorMsg.ToString());
        }

        private bool FindErrorRecoveryState() {
            while (true) {
                int action;
                if (m_fsaState.ParserTable != null
                    && m_fsaState.ParserTable.TryGetValue(m_errorToken, out action)
                    && action > 0) {
                    return true;
                }
                m_stateStack.Pop();
                m_valueStack.Pop();
                m_locationStack.Pop();
                if (m_stateStack.IsEmpty()) {
                    return false;
                }
                m_fsaState = m_stateStack.TopElement();
            }
        }

        private void ShiftErrorToken() {
            int oldNext = m_nextToken;
            m_nextToken = m_errorToken;
            Shift(m_fsaState.ParserTable[m_nextToken]);
            m_nextToken = oldNext;
        }

        private bool DiscardInvalidTokens() {
            int action = m_fsaState.DefaultAction;
            if (m_fsaState.ParserTable != null) {
                while (true) {
                    if (m_nextToken == 0) {
                        m_nextToken = m_scanner.yylex();
                    }
                    if (m_nextToken == m_endOfFileToken) {
                        return false;
                    }
                    m_fsaState.ParserTable.TryGetValue(m_nextToken, out action);
                    if (action != 0) {
                        return true;
                    }
                    m_nextToken = 0;
                }
            }
            if (m_recovering && m_tokensSinceLastError == 0) {
                if (m_nextToken == m_endOfFileToken) {
                    return false;
                }
                m_nextToken = 0;
            }
            return true;
        }

        /// <summary>
        /// Shows a character token in an error message, with escapes for control characters.
        /// </summary>
        protected static string CharToString(char input) {
            switch (input) {
                case '\a': return @"'\a'";
                case '\b': return @"'\b'";
                case '\f': return @"'\f'";
                case '\n': return @"'\n'";
                case '\r': return @"'\r'";
                case '\t': return @"'\t'";
                case '\v': return @"'\v'";
                case '\0': return @"'\0'";
                default: return string.Format(CultureInfo.InvariantCulture, "'{0}'", input);
            }
        }
    }
}
