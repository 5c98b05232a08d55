/*
 * Turns a filter expression string into a tree of FilterTree nodes with a table-driven
 * shift-reduce parser built on the QUT.Gppg base class. The constructor hands the text to a
 * Scanner, and Initialize loads the state table, the 38 grammar rules and the nonterminal names
 * that the base class walks while reading tokens. Each time a rule is reduced the base class calls
 * DoAction, which combines the FilterTree values on ValueStack into column, function, arithmetic,
 * comparison, NULL, LIKE, IN, BETWEEN, NOT, AND and OR nodes. The finished tree lands in Result
 * when the top rule is reduced. TerminalToString turns terminal numbers back into readable text,
 * using the aliasses map filled at the end of Initialize.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data;
using Telvovio.General.DataFilterParser.GDataFilter;

namespace Telvovio.General.DataFilterParser {
    /// <summary>
    /// Every stack entry, tokens included, is a FilterTree, which is why DoAction can read Name and
    /// Value straight from token positions on ValueStack.
    /// </summary>
    internal class Parser:QUT.Gppg.ShiftReduceParser<GDataFilter.FilterTree, QUT.Gppg.LexLocation> {
        /// <summary>
        /// Written only by DoAction cases 2 and 3: the whole tree for a non-empty filter, null for
        /// input that is only end-of-input. If parsing stops on an error before either case runs,
        /// it keeps its earlier value, which is null on a new instance.
        /// </summary>
        public GDataFilter.FilterTree Result;
        /// <summary>
        /// Maps the terminal numbers of the three two-character comparison operators to quoted
        /// display text; it is created only at the end of Initialize.
        /// </summary>
        private  Dictionary<int, string> aliasses;
        /// <summary>
        /// Each AddState with two arrays takes (terminal, action) pairs and then (nonterminal, next
        /// state) pairs. A positive action shifts to that state and a negative one reduces by the
        /// rule of that number. A State built from one negative number reduces by that rule
        /// whatever the lookahead is.
        /// </summary>
        protected override void Initialize() {
            // 64 is the end-of-input terminal that rules 1 and 3 below expect.
            this.InitSpecialTokens(63, 64);
            // Room for states 0 to 79, each of which is added below; a state index outside this
            // count would not fit the table.
            this.InitStateTable(80);
            // Start state. '(' opens a grouped expression (state 8), the NOT keyword goes to 12, a
            // name token to 30, either literal kind to 37 or 38, and end-of-input alone to 79,
            // which reduces an empty filter. The second array routes each finished nonterminal,
            // e.g. a completed stat to state 1.
            this.AddState(0, new QUT.Gppg.State(new int[] {
                        40,
                        8,
                        67,
                        12,
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        64,
                        79},new int[] {
                        -1,
                        1,
                        -4,
                        3,
                        -7,
                        11,
                        -8,
                        17,
                        -5,
                        18,
                        -2,
                        36}));
            // After a complete stat only end-of-input is accepted; state 2 then reduces rule 1,
            // the accept rule.
            this.AddState(1, new QUT.Gppg.State(new int[] {
                        64,
                        2}));
            this.AddState(2, new QUT.Gppg.State(-1));
            // After a whole top-level expr: OP_OR goes to 4, OP_AND to 6, and end-of-input reduces
            // rule 2, which stores the tree in Result. Any other token here is a syntax error,
            // e.g. a stray ')' at top level.
            this.AddState(3, new QUT.Gppg.State(new int[] {
                        65,
                        4,
                        66,
                        6,
                        64,
                        -2}));
            // Right operand of OP_OR: the same choices as the start state, minus end-of-input.
            this.AddState(4, new QUT.Gppg.State(new int[] {
                        40,
                        8,
                        67,
                        12,
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -4,
                        5,
                        -7,
                        11,
                        -8,
                        17,
                        -5,
                        18,
                        -2,
                        36}));
            // After expr OP_OR expr, another OP_OR, end-of-input or ')' reduces the OR first, but
            // OP_AND shifts, so AND binds tighter. Example: a = 1 OR b = 2 AND c = 3 becomes OR(a
            // = 1, AND(b = 2, c = 3)).
            this.AddState(5, new QUT.Gppg.State(new int[] {
                        65,
                        -14,
                        66,
                        6,
                        64,
                        -14,
                        41,
                        -14}));
            this.AddState(6, new QUT.Gppg.State(new int[] {
                        40,
                        8,
                        67,
                        12,
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -4,
                        7,
                        -7,
                        11,
                        -8,
                        17,
                        -5,
                        18,
                        -2,
                        36}));
            // Reduces expr OP_AND expr on any lookahead, so chained ANDs group from the left and
            // an AND is finished before a following OR is read.
            this.AddState(7, new QUT.Gppg.State(-15));
            // Inside '(' at expression level; state 9 then needs ')' or another AND or OR.
            this.AddState(8, new QUT.Gppg.State(new int[] {
                        40,
                        8,
                        67,
                        12,
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -4,
                        9,
                        -7,
                        11,
                        -8,
                        17,
                        -5,
                        18,
                        -2,
                        36}));
            // ')' leads to state 10, which reduces rule 13 and passes the inner tree up without
            // adding a node.
            this.AddState(9, new QUT.Gppg.State(new int[] {
                        41,
                        10,
                        65,
                        4,
                        66,
                        6}));
            this.AddState(10, new QUT.Gppg.State(-13));
            // A finished nexpr becomes an expr through rule 16.
            this.AddState(11, new QUT.Gppg.State(-16));
            // After NOT only '(' (state 14) or the start of a single predicate may follow. NOT
            // itself is not listed, so a second NOT has to sit inside parentheses, as in NOT (NOT
            // a = 1).
            this.AddState(12, new QUT.Gppg.State(new int[] {
                        40,
                        14,
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -8,
                        13,
                        -5,
                        18,
                        -2,
                        36}));
            // Rule 17 wraps just the one predicate, so NOT a = 1 AND b = 2 means (NOT a = 1) AND b
            // = 2.
            this.AddState(13, new QUT.Gppg.State(-17));
            this.AddState(14, new QUT.Gppg.State(new int[] {
                        40,
                        8,
                        67,
                        12,
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -4,
                        15,
                        -7,
                        11,
                        -8,
                        17,
                        -5,
                        18,
                        -2,
                        36}));
            this.AddState(15, new QUT.Gppg.State(new int[] {
                        41,
                        16,
                        65,
                        4,
                        66,
                        6}));
            this.AddState(16, new QUT.Gppg.State(-18));
            // A single predicate becomes an nexpr through rule 19 on any lookahead.
            this.AddState(17, new QUT.Gppg.State(-19));
            // A value at expression level. Every entry shifts and none reduces, so a bare value is
            // never a condition. It must be followed by a comparison, IS, LIKE, IN, BETWEEN, NOT,
            // or an arithmetic operator that extends the value.
            this.AddState(18, new QUT.Gppg.State(new int[] {
                        61,
                        19,
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28,
                        62,
                        44,
                        60,
                        46,
                        70,
                        48,
                        69,
                        50,
                        68,
                        52,
                        72,
                        54,
                        75,
                        58,
                        67,
                        60,
                        71,
                        71,
                        74,
                        75}));
            // Right side of '=': a name, a literal, or '(' for a parenthesised predicate (state
            // 41, rule 22). States 44, 46, 48, 50 and 52 repeat this for the other five comparison
            // operators.
            this.AddState(19, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -9,
                        20,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(20, new QUT.Gppg.State(-23));
            // A value in ve position. Arithmetic and comparison operators shift, while OP_OR,
            // OP_AND, end-of-input, ')' and ',' reduce it to ve by rule 20. Because a further
            // comparison shifts, a = b = c groups as a = (b = c), with the right side itself a
            // comparison.
            this.AddState(21, new QUT.Gppg.State(new int[] {
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28,
                        61,
                        19,
                        62,
                        44,
                        60,
                        46,
                        70,
                        48,
                        69,
                        50,
                        68,
                        52,
                        72,
                        54,
                        75,
                        58,
                        67,
                        60,
                        71,
                        71,
                        74,
                        75,
                        65,
                        -20,
                        66,
                        -20,
                        64,
                        -20,
                        41,
                        -20,
                        44,
                        -20}));
            this.AddState(22, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        23,
                        -2,
                        36}));
            // After value '+' value, another '+' and every non-arithmetic token reduce, while '*'
            // and '/' shift, so a + b * c becomes a + (b * c).
            this.AddState(23, new QUT.Gppg.State(new int[] {
                        43,
                        -9,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28,
                        61,
                        -9,
                        62,
                        -9,
                        60,
                        -9,
                        70,
                        -9,
                        69,
                        -9,
                        68,
                        -9,
                        72,
                        -9,
                        75,
                        -9,
                        67,
                        -9,
                        71,
                        -9,
                        74,
                        -9,
                        65,
                        -9,
                        66,
                        -9,
                        64,
                        -9,
                        41,
                        -9,
                        44,
                        -9}));
            this.AddState(24, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        25,
                        -2,
                        36}));
            // After value '-' value, '+' and '-' reduce, so a - b + c is (a - b) + c. '*' and '/'
            // shift and bind tighter.
            this.AddState(25, new QUT.Gppg.State(new int[] {
                        43,
                        -10,
                        45,
                        -10,
                        42,
                        26,
                        47,
                        28,
                        61,
                        -10,
                        62,
                        -10,
                        60,
                        -10,
                        70,
                        -10,
                        69,
                        -10,
                        68,
                        -10,
                        72,
                        -10,
                        75,
                        -10,
                        67,
                        -10,
                        71,
                        -10,
                        74,
                        -10,
                        65,
                        -10,
                        66,
                        -10,
                        64,
                        -10,
                        41,
                        -10,
                        44,
                        -10}));
            this.AddState(26, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        27,
                        -2,
                        36}));
            this.AddState(27, new QUT.Gppg.State(new int[] {
                        43,
                        -11,
                        45,
                        -11,
                        42,
                        -11,
                        47,
                        28,
                        61,
                        -11,
                        62,
                        -11,
                        60,
                        -11,
                        70,
                        -11,
                        69,
                        -11,
                        68,
                        -11,
                        72,
                        -11,
                        75,
                        -11,
                        67,
                        -11,
                        71,
                        -11,
                        74,
                        -11,
                        65,
                        -11,
                        66,
                        -11,
                        64,
                        -11,
                        41,
                        -11,
                        44,
                        -11}));
            this.AddState(28, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        29,
                        -2,
                        36}));
            // Rule 12 reduces on any lookahead, so a / b * c is (a / b) * c.
            this.AddState(29, new QUT.Gppg.State(-12));
            // The same terminal starts both a column reference and a function call. If '('
            // follows, it shifts to 31 for rule 8. Any other listed token reduces rule 6 and the
            // name becomes a FilterColumn. Example: price alone is a column, price(1) is a call.
            this.AddState(30, new QUT.Gppg.State(new int[] {
                        40,
                        31,
                        61,
                        -6,
                        43,
                        -6,
                        45,
                        -6,
                        42,
                        -6,
                        47,
                        -6,
                        62,
                        -6,
                        60,
                        -6,
                        70,
                        -6,
                        69,
                        -6,
                        68,
                        -6,
                        72,
                        -6,
                        75,
                        -6,
                        67,
                        -6,
                        71,
                        -6,
                        74,
                        -6,
                        65,
                        -6,
                        66,
                        -6,
                        64,
                        -6,
                        41,
                        -6,
                        44,
                        -6}));
            // Function arguments form an in_value_list, parsed the same way as an IN list in
            // states 64 and 72.
            this.AddState(31, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -6,
                        32,
                        -9,
                        39,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            // ')' ends the call through state 33 (rule 8), and ',' goes to 34 for the next item.
            this.AddState(32, new QUT.Gppg.State(new int[] {
                        41,
                        33,
                        44,
                        34}));
            this.AddState(33, new QUT.Gppg.State(-8));
            // Items after a comma are read through rule 38 as plain values, not as ve, so only the
            // first item may be a comparison or a parenthesised predicate.
            this.AddState(34, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        35,
                        -2,
                        36}));
            // Arithmetic shifts, so an item such as a + 1 is read whole. ')' or ',' then reduces
            // it into the list.
            this.AddState(35, new QUT.Gppg.State(new int[] {
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28,
                        41,
                        -38,
                        44,
                        -38}));
            // States 36 to 38 reduce on any lookahead: a literal token becomes literal (rules 4
            // and 5) and then value (rule 7).
            this.AddState(36, new QUT.Gppg.State(-7));
            this.AddState(37, new QUT.Gppg.State(-4));
            this.AddState(38, new QUT.Gppg.State(-5));
            // Reduces the first list item with rule 37; state 40 below turns a predicate into a ve
            // with rule 21.
            this.AddState(39, new QUT.Gppg.State(-37));
            this.AddState(40, new QUT.Gppg.State(-21));
            // Inside '(' within a ve, a value is sent to state 18, which only shifts, so it must
            // grow into a full predicate before ')' is accepted. The value rules have no
            // parenthesised form, so ( b ) alone is rejected here.
            this.AddState(41, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -8,
                        42,
                        -5,
                        18,
                        -2,
                        36}));
            // Only ')' closes the group, reaching state 43, which reduces rule 22.
            this.AddState(42, new QUT.Gppg.State(new int[] {
                        41,
                        43}));
            this.AddState(43, new QUT.Gppg.State(-22));
            this.AddState(44, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -9,
                        45,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(45, new QUT.Gppg.State(-24));
            this.AddState(46, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -9,
                        47,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(47, new QUT.Gppg.State(-25));
            this.AddState(48, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -9,
                        49,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(49, new QUT.Gppg.State(-26));
            this.AddState(50, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -9,
                        51,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(51, new QUT.Gppg.State(-27));
            this.AddState(52, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -9,
                        53,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(53, new QUT.Gppg.State(-28));
            // After IS, the NULL keyword completes rule 29 (state 55). NOT leads first to 56,
            // which then needs NULL for rule 30.
            this.AddState(54, new QUT.Gppg.State(new int[] {
                        73,
                        55,
                        67,
                        56}));
            this.AddState(55, new QUT.Gppg.State(-29));
            this.AddState(56, new QUT.Gppg.State(new int[] {
                        73,
                        57}));
            this.AddState(57, new QUT.Gppg.State(-30));
            // LIKE accepts only the literal token of rules[4]: not that of rules[5], not a name,
            // and not a computed value. State 59 then reduces rule 31.
            this.AddState(58, new QUT.Gppg.State(new int[] {
                        76,
                        59}));
            this.AddState(59, new QUT.Gppg.State(-31));
            // After value NOT, one of LIKE, IN or BETWEEN must follow, leading to the negated
            // rules 32, 34 and 36.
            this.AddState(60, new QUT.Gppg.State(new int[] {
                        75,
                        61,
                        71,
                        63,
                        74,
                        67}));
            this.AddState(61, new QUT.Gppg.State(new int[] {
                        76,
                        62}));
            this.AddState(62, new QUT.Gppg.State(-32));
            // NOT IN must be followed by '('; the list is then read as in state 31.
            this.AddState(63, new QUT.Gppg.State(new int[] {
                        40,
                        64}));
            this.AddState(64, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -6,
                        65,
                        -9,
                        39,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(65, new QUT.Gppg.State(new int[] {
                        41,
                        66,
                        44,
                        34}));
            this.AddState(66, new QUT.Gppg.State(-34));
            this.AddState(67, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        68,
                        -2,
                        36}));
            // In NOT BETWEEN, an OP_AND right after the lower bound shifts as the separator
            // instead of acting as boolean AND. Arithmetic inside the bound still shifts.
            this.AddState(68, new QUT.Gppg.State(new int[] {
                        66,
                        69,
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28}));
            this.AddState(69, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        70,
                        -2,
                        36}));
            // After the upper bound, OP_AND, OP_OR, end-of-input, ')' or ',' reduces rule 36, so a
            // later AND is the boolean one.
            this.AddState(70, new QUT.Gppg.State(new int[] {
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28,
                        65,
                        -36,
                        66,
                        -36,
                        64,
                        -36,
                        41,
                        -36,
                        44,
                        -36}));
            // IN must be followed by '('.
            this.AddState(71, new QUT.Gppg.State(new int[] {
                        40,
                        72}));
            this.AddState(72, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38,
                        40,
                        41},new int[] {
                        -6,
                        73,
                        -9,
                        39,
                        -5,
                        21,
                        -2,
                        36,
                        -8,
                        40}));
            this.AddState(73, new QUT.Gppg.State(new int[] {
                        41,
                        74,
                        44,
                        34}));
            this.AddState(74, new QUT.Gppg.State(-33));
            this.AddState(75, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        76,
                        -2,
                        36}));
            this.AddState(76, new QUT.Gppg.State(new int[] {
                        66,
                        77,
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28}));
            this.AddState(77, new QUT.Gppg.State(new int[] {
                        78,
                        30,
                        76,
                        37,
                        77,
                        38},new int[] {
                        -5,
                        78,
                        -2,
                        36}));
            // Same as state 70 for plain BETWEEN: x BETWEEN 1 AND 5 AND y = 2 reduces the
            // predicate at the second AND and becomes AND(x BETWEEN 1 AND 5, y = 2).
            this.AddState(78, new QUT.Gppg.State(new int[] {
                        43,
                        22,
                        45,
                        24,
                        42,
                        26,
                        47,
                        28,
                        65,
                        -35,
                        66,
                        -35,
                        64,
                        -35,
                        41,
                        -35,
                        44,
                        -35}));
            // Empty input: end-of-input in the start state reduces rule 3.
            this.AddState(79, new QUT.Gppg.State(-3));
            // Indexed by rule number, with slot 0 left empty. Each Rule gives its left-hand
            // nonterminal, whose negated number indexes the names passed to InitNonTerminals,
            // followed by its right-hand symbols. DoAction case numbers match these indices.
            QUT.Gppg.Rule[] rules = new QUT.Gppg.Rule[39];
            // Rule 1 is the accept rule: a stat followed by end-of-input.
            rules[1] = new QUT.Gppg.Rule(-3, new int[] {
                        -1,
                        64});
            rules[2] = new QUT.Gppg.Rule(-1, new int[] {
                        -4});
            rules[3] = new QUT.Gppg.Rule(-1, new int[] {
                        64});
            rules[4] = new QUT.Gppg.Rule(-2, new int[] {
                        76});
            rules[5] = new QUT.Gppg.Rule(-2, new int[] {
                        77});
            rules[6] = new QUT.Gppg.Rule(-5, new int[] {
                        78});
            rules[7] = new QUT.Gppg.Rule(-5, new int[] {
                        -2});
            // The function form starts with the same terminal as rule 6; state 30 tells the two
            // apart by whether '(' comes next.
            rules[8] = new QUT.Gppg.Rule(-5, new int[] {
                        78,
                        40,
                        -6,
                        41});
            // Rules 9 to 12 are ambiguous on their own. How chains group comes from the shift and
            // reduce choices in states 23 to 29.
            rules[9] = new QUT.Gppg.Rule(-5, new int[] {
                        -5,
                        43,
                        -5});
            rules[10] = new QUT.Gppg.Rule(-5, new int[] {
                        -5,
                        45,
                        -5});
            rules[11] = new QUT.Gppg.Rule(-5, new int[] {
                        -5,
                        42,
                        -5});
            rules[12] = new QUT.Gppg.Rule(-5, new int[] {
                        -5,
                        47,
                        -5});
            rules[13] = new QUT.Gppg.Rule(-4, new int[] {
                        40,
                        -4,
                        41});
            rules[14] = new QUT.Gppg.Rule(-4, new int[] {
                        -4,
                        65,
                        -4});
            rules[15] = new QUT.Gppg.Rule(-4, new int[] {
                        -4,
                        66,
                        -4});
            rules[16] = new QUT.Gppg.Rule(-4, new int[] {
                        -7});
            rules[17] = new QUT.Gppg.Rule(-7, new int[] {
                        67,
                        -8});
            rules[18] = new QUT.Gppg.Rule(-7, new int[] {
                        67,
                        40,
                        -4,
                        41});
            rules[19] = new QUT.Gppg.Rule(-7, new int[] {
                        -8});
            rules[20] = new QUT.Gppg.Rule(-9, new int[] {
                        -5});
            rules[21] = new QUT.Gppg.Rule(-9, new int[] {
                        -8});
            rules[22] = new QUT.Gppg.Rule(-9, new int[] {
                        40,
                        -8,
                        41});
            rules[23] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        61,
                        -9});
            rules[24] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        62,
                        -9});
            rules[25] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        60,
                        -9});
            rules[26] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        70,
                        -9});
            rules[27] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        69,
                        -9});
            rules[28] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        68,
                        -9});
            // IS NULL and IS NOT NULL take keyword terminals only, with no value after them.
            rules[29] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        72,
                        73});
            rules[30] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        72,
                        67,
                        73});
            // LIKE takes a terminal directly rather than the literal nonterminal, which is why
            // DoAction reads the token's Value.
            rules[31] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        75,
                        76});
            rules[32] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        67,
                        75,
                        76});
            rules[33] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        71,
                        40,
                        -6,
                        41});
            rules[34] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        67,
                        71,
                        40,
                        -6,
                        41});
            // OP_AND doubles as the BETWEEN separator; states 68 and 76 decide which role it
            // plays.
            rules[35] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        74,
                        -5,
                        66,
                        -5});
            rules[36] = new QUT.Gppg.Rule(-8, new int[] {
                        -5,
                        67,
                        74,
                        -5,
                        66,
                        -5});
            // A list is one ve followed by any number of ', value' items, built left to right.
            rules[37] = new QUT.Gppg.Rule(-6, new int[] {
                        -9});
            rules[38] = new QUT.Gppg.Rule(-6, new int[] {
                        -6,
                        44,
                        -5});
            this.InitRules(rules);
            // Slot 0 is empty, so slot n names nonterminal -n from the tables, e.g. -1 is stat and
            // -8 is sexpr.
            this.InitNonTerminals(new string[] {
                        "",
                        "stat",
                        "literal",
                        "$accept",
                        "expr",
                        "value",
                        "in_value_list",
                        "nexpr",
                        "sexpr",
                        "ve"});

            // These three operators have two characters, so they cannot be shown as one char.
            // TerminalToString checks this map before anything else.
            aliasses = new Dictionary<int, string>();
            aliasses.Add(68, "\"<>\"");
            aliasses.Add(69, "\">=\"");
            aliasses.Add(70, "\"<=\"");
        }
        /// <summary>
        /// Semantic actions keyed by the rule just reduced. ValueStack holds one FilterTree per
        /// right-hand symbol, with the last at Depth-1, so a rule of n symbols finds its k-th
        /// symbol at Depth-n+k-1. The new node goes into CurrentSemanticValue. Rules 1, 4, 5, 7, 16
        /// and 19 have no case here and add no node of their own.
        /// </summary>
        protected override void DoAction(int action) {
            switch (action) {
                case 2:  // stat -> expr
    {
        // The top-level expression becomes the result; no further node is built after this.
        Result = ValueStack[ValueStack.Depth-1];
    }
    break;
                case 3:  // stat -> EOF
    {
        // Empty input yields no tree rather than a syntax error.
        Result = null;
    }
    break;
                case 6:  // value -> SV_COLUMN
    {
        // The name token's stack entry carries the identifier in Name, which becomes the column
        // name.
        CurrentSemanticValue = new FilterColumn(ValueStack[ValueStack.Depth-1].Name);
    }
    break;
                case 8:  // value -> SV_FUNC, '(', in_value_list, ')'
    {
        // Four symbols: the name at Depth-4 and the argument list at Depth-2, with both
        // parentheses skipped. The list goes in uncast, its items in source order.
        CurrentSemanticValue = new FilterFunc(ValueStack[ValueStack.Depth-4].Name, ValueStack[ValueStack.Depth-2]);
    }
    break;
                case 9:  // value -> value, '+', value
    {
        // Left operand at Depth-3 and right at Depth-1; the operator token between them is implied
        // by the case. Cases 10 to 12 use the same layout.
        CurrentSemanticValue = new FilterArithmetics(ValueStack[ValueStack.Depth-3], ArithmeticOperator.Plus, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 10:  // value -> value, '-', value
    {
        CurrentSemanticValue = new FilterArithmetics(ValueStack[ValueStack.Depth-3], ArithmeticOperator.Minus, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 11:  // value -> value, '*', value
    {
        CurrentSemanticValue = new FilterArithmetics(ValueStack[ValueStack.Depth-3], ArithmeticOperator.Multiply, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 12:  // value -> value, '/', value
    {
        CurrentSemanticValue = new FilterArithmetics(ValueStack[ValueStack.Depth-3], ArithmeticOperator.Divide, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 13:  // expr -> '(', expr, ')'
    {
        // Parentheses add no node. The inner tree at Depth-2 passes through, so grouping survives
        // only in the tree's shape.
        CurrentSemanticValue = ValueStack[ValueStack.Depth-2];
    }
    break;
                case 14:  // expr -> expr, OP_OR, expr
    {
        // The table reduces chains from the left, so a OR b OR c gives OR(OR(a, b), c).
        CurrentSemanticValue = new FilterTreeOr(ValueStack[ValueStack.Depth-3], ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 15:  // expr -> expr, OP_AND, expr
    {
        CurrentSemanticValue = new FilterTreeAnd(ValueStack[ValueStack.Depth-3], ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 17:  // nexpr -> kw_NOT, sexpr
    {
        // Negates only the single predicate on top of the stack.
        CurrentSemanticValue = new FilterTreeNot(ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 18:  // nexpr -> kw_NOT, '(', expr, ')'
    {
        // The inner expression sits between the parentheses at Depth-2.
        CurrentSemanticValue = new FilterTreeNot(ValueStack[ValueStack.Depth-2]);
    }
    break;
                case 20:  // ve -> value
    {
        // A plain value passes through unchanged as a ve.
        CurrentSemanticValue = ValueStack[ValueStack.Depth-1];
    }
    break;
                case 21:  // ve -> sexpr
    {
        // A nested comparison passes through unchanged as a ve, which lets comparisons nest on the
        // right.
        CurrentSemanticValue = ValueStack[ValueStack.Depth-1];
    }
    break;
                case 22:  // ve -> '(', sexpr, ')'
    {
        // The parenthesised predicate at Depth-2 passes through without a node for the
        // parentheses.
        CurrentSemanticValue = ValueStack[ValueStack.Depth-2];
    }
    break;
                case 23:  // sexpr -> value, '=', ve
    {
        // The left side is always a value and the right side a ve, which may itself be a
        // comparison, so a = b > c gives Equal(a, Greater(b, c)). Cases 24 to 28 differ only in
        // the operator.
        CurrentSemanticValue = new FilterComparisonPredicate(ValueStack[ValueStack.Depth-3], FilterOperator.Equal, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 24:  // sexpr -> value, '>', ve
    {
        CurrentSemanticValue = new FilterComparisonPredicate(ValueStack[ValueStack.Depth-3], FilterOperator.Greater, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 25:  // sexpr -> value, '<', ve
    {
        CurrentSemanticValue = new FilterComparisonPredicate(ValueStack[ValueStack.Depth-3], FilterOperator.Less, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 26:  // sexpr -> value, "<=", ve
    {
        CurrentSemanticValue = new FilterComparisonPredicate(ValueStack[ValueStack.Depth-3], FilterOperator.LessOrEqual, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 27:  // sexpr -> value, ">=", ve
    {
        CurrentSemanticValue = new FilterComparisonPredicate(ValueStack[ValueStack.Depth-3], FilterOperator.GreaterOrEqual, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 28:  // sexpr -> value, "<>", ve
    {
        CurrentSemanticValue = new FilterComparisonPredicate(ValueStack[ValueStack.Depth-3], FilterOperator.NotEqual, ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 29:  // sexpr -> value, kw_IS, kw_NULL
    {
        // true marks IS NULL. Case 30 passes false for IS NOT NULL, taking the value four symbols
        // down because of the extra NOT.
        CurrentSemanticValue = new FilterNullPredicate(ValueStack[ValueStack.Depth-3], true);
    }
    break;
                case 30:  // sexpr -> value, kw_IS, kw_NOT, kw_NULL
    {
        CurrentSemanticValue = new FilterNullPredicate(ValueStack[ValueStack.Depth-4], false);
    }
    break;
                case 31:  // sexpr -> value, kw_LIKE, literal
    {
        // The pattern is passed as the literal token's Value rather than as a node, and true marks
        // plain LIKE.
        CurrentSemanticValue = new FilterLikePredicate(ValueStack[ValueStack.Depth-3], ValueStack[ValueStack.Depth-1].Value, true);
    }
    break;
                case 32:  // sexpr -> value, kw_NOT, kw_LIKE, literal
    {
        // For NOT LIKE, the tested value is one slot deeper because of the NOT, and false marks
        // the negation.
        CurrentSemanticValue = new FilterLikePredicate(ValueStack[ValueStack.Depth-4], ValueStack[ValueStack.Depth-1].Value, false);
    }
    break;
                case 33:  // sexpr -> value, kw_IN, '(', in_value_list, ')'
    {
        // The stack holds FilterTree, so the cast recovers the FilterValueList that cases 37 and
        // 38 always build for in_value_list. The tested value is five symbols down.
        CurrentSemanticValue = new FilterInPredicate(ValueStack[ValueStack.Depth-5], (FilterValueList)(ValueStack[ValueStack.Depth-2]), true);
    }
    break;
                case 34:  // sexpr -> value, kw_NOT, kw_IN, '(', in_value_list, ')'
    {
        // NOT IN moves the tested value to Depth-6. The list keeps its offset of Depth-2 because
        // the symbols after it are the same.
        CurrentSemanticValue = new FilterInPredicate(ValueStack[ValueStack.Depth-6], (FilterValueList)(ValueStack[ValueStack.Depth-2]), false);
    }
    break;
                case 35:  // sexpr -> value, kw_BETWEEN, value, OP_AND, value
    {
        // Tested value at Depth-5, lower bound at Depth-3 and upper bound at Depth-1; the OP_AND
        // separator at Depth-2 is dropped. Example: x BETWEEN 1 AND 5 gives (x, 1, 5, true).
        CurrentSemanticValue = new FilterBetweenPredicate(ValueStack[ValueStack.Depth-5], ValueStack[ValueStack.Depth-3], ValueStack[ValueStack.Depth-1], true);
    }
    break;
                case 36:  // sexpr -> value, kw_NOT, kw_BETWEEN, value, OP_AND, value
    {
        // For NOT BETWEEN only the tested value moves, to Depth-6; the bounds keep their offsets
        // from the top.
        CurrentSemanticValue = new FilterBetweenPredicate(ValueStack[ValueStack.Depth-6], ValueStack[ValueStack.Depth-3], ValueStack[ValueStack.Depth-1], false);
    }
    break;
                case 37:  // in_value_list -> ve
    {
        // Starts a new list holding just the first item.
        CurrentSemanticValue = new FilterValueList(ValueStack[ValueStack.Depth-1]);
    }
    break;
                case 38:  // in_value_list -> in_value_list, ',', value
    {
        ((FilterValueList)(ValueStack[ValueStack.Depth-3])).Add(ValueStack[ValueStack.Depth-1]);
        // The list is extended in place and the same object is passed on. So 1, 2, 3 ends up as
        // one FilterValueList holding 1, 2 and 3 in that order, not as nested lists.
        CurrentSemanticValue = ValueStack[ValueStack.Depth-3];
    }
    break;
            }
        }
        /// <summary>
        /// Display text for a terminal number: an alias first, then the name of the matching Tokens
        /// member, and otherwise the character with that code. Enum.ToString returns bare digits
        /// when Tokens has no member with that value, and comparing against the invariant-culture
        /// digits detects that case. Example: 68 returns "&lt;&gt;" with its quotes from the map.
        /// The null check covers calls made before Initialize has built the map.
        /// </summary>
        protected override string TerminalToString(int terminal)
        {
            if (aliasses != null && aliasses.ContainsKey(terminal))
                return aliasses[terminal];
            else if (((Tokens)terminal).ToString() != terminal.ToString(System.Globalization.CultureInfo.InvariantCulture))
                return ((Tokens)terminal).ToString();
            else
                return CharToString((char)terminal);
        }
        /// <summary>
        /// The base constructor receives a new Scanner, and the expression is then loaded into it
        /// from offset 0. The Scanner property is cast back to Scanner to reach SetSource. Parsing
        /// itself is run later through the base class, after which Result holds the tree.
        /// </summary>
        public Parser(string expression) : 
                base(new Scanner()) {
            ((Scanner)Scanner).SetSource(expression, 0);
        }
    }
    /// <summary>
    /// Delegate taking a char array, an index and a number, and returning an int.
    /// </summary>
    public delegate int BlockReader(char[] block, int index, int number);
}
