/*
 * Evaluates a parsed row filter against one DataRow at a time. Literals and columns produce a CLR
 * value through GetValue, with DBNull turned into null. Functions and arithmetic combine such
 * values. Condition nodes turn values into a SqlBoolean through Test, and FilterCondition bridges
 * the two so a condition can stand where a value is expected and the other way round. Every
 * comparison goes through the shared static Compare, which picks numeric, string or converted
 * comparison and relies on ConvertTo to wrap conversion failures in EvaluateException. Nodes keep
 * no per-row state, so one tree can be tested against any number of rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Telvovio.General.DataFilterParser.GDataFilter {
    /// <summary>
    /// Arithmetic operators of a value expression.
    /// </summary>
    internal enum ArithmeticOperator {
        Plus,
        Minus,
        Multiply,
        Divide
    }

    /// <summary>
    /// Comparison operators of a condition.
    /// </summary>
    internal enum FilterOperator {
        Equal,
        NotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }

    /// <summary>
    /// Node of a parsed row filter. Values give GetValue (null for NULL), conditions give Test in
    /// SQL three-valued logic: SqlBoolean.Null when a NULL takes part, and a row passes only on True.
    /// </summary>
    internal abstract class FilterTree {
        /// <summary>
        /// Text of a column or function token.
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Value of a literal token (string or number).
        /// </summary>
        public object Value { get; protected set; }

        /// <summary>
        /// Value of the node over the row; null stands for NULL.
        /// </summary>
        public abstract object GetValue(DataRow row);

        /// <summary>
        /// Truth of the node over the row.
        /// </summary>
        public virtual SqlBoolean Test(DataRow row) {
            // Handles a value node used as a condition. NULL becomes unknown and a bool is taken
            // as is, so a bool column can stand alone as a filter. Any other value, such as a
            // number, throws.
            object value = GetValue(row);
            if (value == null) {
                return SqlBoolean.Null;
            }
            if (value is bool) {
                return (bool)value;
            }
            throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Filter expression '{0}' does not evaluate to a Boolean term.", value));
        }

        /// <summary>
        /// Compares two values as the filter does: numbers by value, a string against another type
        /// converted to that type, strings by the table's locale and CaseSensitive setting with
        /// trailing spaces ignored (CHAR columns come padded). Null when either value is NULL.
        /// </summary>
        internal static int? Compare(object left, object right, DataRow row) {
            // NULL on either side gives no result, and the callers turn that into SqlBoolean.Null.
            if (left == null || right == null) {
                return null;
            }
            if (IsNumeric(left) && IsNumeric(right)) {
                // If a double or float takes part, both sides are compared as double, so 1.5
                // against 2 gives -1. Otherwise both go to decimal, which keeps Int64 and UInt64
                // exact, so 5 against 5.0m gives 0.
                if (left is double || left is float || right is double || right is float) {
                    return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
                }
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            }
            string ls = left as string;
            string rs = right as string;
            if (ls != null && rs != null) {
                DataTable table = row == null ? null : row.Table;
                CultureInfo locale = table != null ? table.Locale : CultureInfo.CurrentCulture;
                CompareOptions options = table != null && table.CaseSensitive ? CompareOptions.None : CompareOptions.IgnoreCase;
                // TrimEnd strips only spaces, so 'abc  ' equals 'abc' but a trailing tab still
                // counts. Without a row or table, the current culture and a case-insensitive
                // comparison are used.
                return locale.CompareInfo.Compare(ls.TrimEnd(' '), rs.TrimEnd(' '), options);
            }
            // Only the string side is converted, to the other side's type: '5' against an Int32
            // becomes 5. Two non-string values of different types convert the right side to the
            // left side's type, and a pairing such as a DateTime against a bool ends in
            // EvaluateException.
            if (ls != null) {
                left = ConvertTo(ls, right.GetType());
            } else if (rs != null) {
                right = ConvertTo(rs, left.GetType());
            } else if (left.GetType() != right.GetType()) {
                right = ConvertTo(right, left.GetType());
            }
            // Values of one type that are not IComparable, such as two byte arrays, cannot be
            // ordered and throw.
            IComparable comparable = left as IComparable;
            if (comparable == null) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Cannot compare values of type {0}.", left.GetType().Name));
            }
            return comparable.CompareTo(right);
        }

        /// <summary>
        /// Returns true only for the CLR integer and floating types and decimal; char, bool and
        /// DateTime fall to default. The value must not be null, and both callers check that first.
        /// </summary>
        internal static bool IsNumeric(object value) {
            switch (Type.GetTypeCode(value.GetType())) {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Converts a value to the type of the value it is compared with.
        /// </summary>
        internal static object ConvertTo(object value, Type type) {
            try {
                string s = value as string;
                if (s != null) {
                    // Guid, TimeSpan and DateTimeOffset are parsed directly because
                    // Convert.ChangeType does not turn strings into these types.
                    if (type == typeof(Guid)) {
                        return new Guid(s);
                    }
                    if (type == typeof(TimeSpan)) {
                        return TimeSpan.Parse(s, CultureInfo.InvariantCulture);
                    }
                    if (type == typeof(DateTimeOffset)) {
                        return DateTimeOffset.Parse(s, CultureInfo.InvariantCulture);
                    }
                    if (type == typeof(DateTime)) {
                        DateTime dt;
                        // The invariant format is tried first, and only then the current culture.
                        // A failure there is a FormatException, which the catch below reports.
                        if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) {
                            return dt;
                        }
                        return DateTime.Parse(s, CultureInfo.CurrentCulture);
                    }
                    if (type == typeof(bool)) {
                        // bool.Parse accepts only the words True and False in any case, so '1' or
                        // 'yes' ends in EvaluateException.
                        return bool.Parse(s.Trim());
                    }
                    // Other strings are trimmed, so ' 42 ' converts to Int32 42. Reassigning value
                    // makes the error message show the trimmed text.
                    s = s.Trim();
                    value = s;
                }
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Cannot convert value '{0}' to type {1}.", value, type.Name), ex);
            }
        }
    }

    /// <summary>
    /// A literal from the filter text: a string ('...') or a number.
    /// </summary>
    internal class FilterConstant : FilterTree {
        public FilterConstant(object value) {
            Value = value;
        }

        public override object GetValue(DataRow row) {
            return Value;
        }
    }

    /// <summary>
    /// A column of the row, by name.
    /// </summary>
    internal class FilterColumn : FilterTree {
        public FilterColumn(string name) {
            Name = name;
        }

        public override object GetValue(DataRow row) {
            // The name indexer returns null for an unknown column instead of throwing, which is
            // why the check below can report it.
            DataColumn column = row.Table.Columns[Name];
            if (column == null) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Cannot find column [{0}].", Name));
            }
            // A deleted row has only its original values.
            object value = row.RowState == DataRowState.Deleted ? row[column, DataRowVersion.Original] : row[column];
            // DBNull is mapped to null so every other node has a single NULL marker to test.
            return value == DBNull.Value ? null : value;
        }
    }

    /// <summary>
    /// Items of an IN list or of a function's arguments.
    /// </summary>
    internal class FilterValueList : FilterTree {
        /// <summary>
        /// Always holds at least one item, since the only constructor adds the first.
        /// </summary>
        private readonly List<FilterTree> m_items = new List<FilterTree>();

        public FilterValueList(FilterTree first) {
            m_items.Add(first);
        }

        public void Add(FilterTree item) {
            m_items.Add(item);
        }

        public IList<FilterTree> Items {
            get { return m_items; }
        }

        public override object GetValue(DataRow row) {
            // A list is read only through Items, by FilterFunc and FilterInPredicate, so
            // evaluating it as a single value is an error.
            throw new EvaluateException("A value list has no single value.");
        }
    }

    /// <summary>
    /// A function call: UPPER, LOWER, TRIM, LEN, SUBSTRING(text, start from 1, length) and
    /// ISNULL(value, replacement).
    /// </summary>
    internal class FilterFunc : FilterTree {
        /// <summary>
        /// Fixed argument count per function. The lookup ignores case, so 'upper' is accepted too.
        /// </summary>
        private static readonly Dictionary<string, int> s_argCounts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) {
            { "UPPER", 1 }, { "LOWER", 1 }, { "TRIM", 1 }, { "LEN", 1 }, { "SUBSTRING", 3 }, { "ISNULL", 2 }
        };

        private readonly IList<FilterTree> m_args;

        public FilterFunc(string name, FilterTree args) {
            Name = name;
            // The cast assumes args is a FilterValueList; any other node throws
            // InvalidCastException before the name is even checked.
            m_args = ((FilterValueList)args).Items;
            int count;
            if (!s_argCounts.TryGetValue(name, out count)) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "The expression contains undefined function call {0}().", name));
            }
            if (count != m_args.Count) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Invalid number of arguments: function {0}().", name));
            }
        }

        public override object GetValue(DataRow row) {
            object first = m_args[0].GetValue(row);
            // Name keeps the casing of the filter text, so it is upper-cased before matching.
            string name = Name.ToUpperInvariant();
            if (name == "ISNULL") {
                // The replacement is evaluated only when the first argument is NULL.
                return first ?? m_args[1].GetValue(row);
            }
            // For every other function, a NULL first argument gives NULL.
            if (first == null) {
                return null;
            }
            // Non-string values are turned into invariant text first, so LEN(123) is 3.
            string text = Convert.ToString(first, CultureInfo.InvariantCulture);
            switch (name) {
                case "UPPER":
                    // UPPER and LOWER follow the table's locale, so culture-specific casing rules
                    // apply.
                    return text.ToUpper(row.Table.Locale);
                case "LOWER":
                    return text.ToLower(row.Table.Locale);
                case "TRIM":
                    return text.Trim();
                case "LEN":
                    return text.Length;
                default: // SUBSTRING
                    object start = m_args[1].GetValue(row);
                    object length = m_args[2].GetValue(row);
                    if (start == null || length == null) {
                        return null;
                    }
                    // start counts from 1 and is clamped at the first character:
                    // SUBSTRING('abcdef', 2, 3) gives from 1 and 'bcd'. A start of 0 or below acts
                    // like 1, and a start past the end gives an empty string.
                    int from = Math.Max(Convert.ToInt32(start, CultureInfo.InvariantCulture) - 1, 0);
                    if (from >= text.Length) {
                        return string.Empty;
                    }
                    // length is clamped to 0 and to the remaining text, so SUBSTRING('abc', 2, 10)
                    // gives 'bc', and a negative length gives an empty string.
                    return text.Substring(from, Math.Min(Math.Max(Convert.ToInt32(length, CultureInfo.InvariantCulture), 0), text.Length - from));
            }
        }
    }

    /// <summary>
    /// value op value. Numbers are computed as decimal (double when a double takes part); '+'
    /// joins strings when either side is a string. NULL gives NULL.
    /// </summary>
    internal class FilterArithmetics : FilterTree {
        private readonly FilterTree m_left;
        private readonly ArithmeticOperator m_op;
        private readonly FilterTree m_right;

        public FilterArithmetics(FilterTree left, ArithmeticOperator op, FilterTree right) {
            m_left = left;
            m_op = op;
            m_right = right;
        }

        public override object GetValue(DataRow row) {
            object l = m_left.GetValue(row);
            object r = m_right.GetValue(row);
            if (l == null || r == null) {
                return null;
            }
            // '+' with a string on either side concatenates, so 'a' + 1 gives 'a1'. Other
            // operators first parse strings as decimal, so '3' * 2 gives 6.
            if (m_op == ArithmeticOperator.Plus && (l is string || r is string)) {
                return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
            }
            if (l is string) {
                l = ConvertTo(l, typeof(decimal));
            }
            if (r is string) {
                r = ConvertTo(r, typeof(decimal));
            }
            // Operands such as bool or DateTime cannot be computed and throw.
            if (!IsNumeric(l) || !IsNumeric(r)) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Cannot perform '{0}' operation on {1} and {2}.", m_op, l.GetType().Name, r.GetType().Name));
            }
            // Double math follows IEEE rules, so dividing by zero gives infinity or NaN. The
            // decimal path below throws DivideByZeroException instead, and OverflowException when
            // the result leaves decimal's range. Integer inputs take the decimal path, so 7 / 2
            // gives 3.5.
            if (l is double || l is float || r is double || r is float) {
                double dl = Convert.ToDouble(l, CultureInfo.InvariantCulture);
                double dr = Convert.ToDouble(r, CultureInfo.InvariantCulture);
                switch (m_op) {
                    case ArithmeticOperator.Plus: return dl + dr;
                    case ArithmeticOperator.Minus: return dl - dr;
                    case ArithmeticOperator.Multiply: return dl * dr;
                    default: return dl / dr;
                }
            }
            decimal ml = Convert.ToDecimal(l, CultureInfo.InvariantCulture);
            decimal mr = Convert.ToDecimal(r, CultureInfo.InvariantCulture);
            switch (m_op) {
                case ArithmeticOperator.Plus: return ml + mr;
                case ArithmeticOperator.Minus: return ml - mr;
                case ArithmeticOperator.Multiply: return ml * mr;
                default: return ml / mr;
            }
        }
    }

    /// <summary>
    /// Base of the conditions: their value is the Boolean of Test, or null for unknown.
    /// </summary>
    internal abstract class FilterCondition : FilterTree {
        public override object GetValue(DataRow row) {
            // Lets a condition serve as a value: True and False become bool, and unknown becomes
            // null, the NULL marker.
            SqlBoolean result = Test(row);
            if (result.IsNull) {
                return null;
            }
            return result.Value;
        }

        /// <summary>
        /// Re-declared abstract so each condition must supply its own Test. Inheriting the base
        /// Test would call GetValue, which calls Test again without end.
        /// </summary>
        public abstract override SqlBoolean Test(DataRow row);
    }

    internal class FilterTreeAnd : FilterCondition {
        private readonly FilterTree m_left;
        private readonly FilterTree m_right;

        public FilterTreeAnd(FilterTree left, FilterTree right) {
            m_left = left;
            m_right = right;
        }

        public override SqlBoolean Test(DataRow row) {
            SqlBoolean left = m_left.Test(row);
            // False returns at once, so the right side is not evaluated. Otherwise SqlBoolean &
            // gives three-valued AND: unknown with True is unknown.
            if (left.IsFalse) {
                return SqlBoolean.False;
            }
            return left & m_right.Test(row);
        }
    }

    internal class FilterTreeOr : FilterCondition {
        private readonly FilterTree m_left;
        private readonly FilterTree m_right;

        public FilterTreeOr(FilterTree left, FilterTree right) {
            m_left = left;
            m_right = right;
        }

        public override SqlBoolean Test(DataRow row) {
            SqlBoolean left = m_left.Test(row);
            // True returns at once. Otherwise three-valued OR applies: unknown with False is
            // unknown.
            if (left.IsTrue) {
                return SqlBoolean.True;
            }
            return left | m_right.Test(row);
        }
    }

    internal class FilterTreeNot : FilterCondition {
        private readonly FilterTree m_operand;

        public FilterTreeNot(FilterTree operand) {
            m_operand = operand;
        }

        public override SqlBoolean Test(DataRow row) {
            // NOT of unknown stays unknown, so NOT (x = NULL) still does not pass.
            return !m_operand.Test(row);
        }
    }

    internal class FilterComparisonPredicate : FilterCondition {
        private readonly FilterTree m_left;
        private readonly FilterOperator m_op;
        private readonly FilterTree m_right;

        public FilterComparisonPredicate(FilterTree left, FilterOperator op, FilterTree right) {
            m_left = left;
            m_op = op;
            m_right = right;
        }

        public override SqlBoolean Test(DataRow row) {
            // A NULL on either side leaves cmp empty, which makes every operator, even NotEqual,
            // unknown rather than True.
            int? cmp = Compare(m_left.GetValue(row), m_right.GetValue(row), row);
            if (!cmp.HasValue) {
                return SqlBoolean.Null;
            }
            switch (m_op) {
                case FilterOperator.Equal: return cmp.Value == 0;
                case FilterOperator.NotEqual: return cmp.Value != 0;
                case FilterOperator.Greater: return cmp.Value > 0;
                case FilterOperator.GreaterOrEqual: return cmp.Value >= 0;
                case FilterOperator.Less: return cmp.Value < 0;
                default: return cmp.Value <= 0;
            }
        }
    }

    /// <summary>
    /// value IS [NOT] NULL; never unknown.
    /// </summary>
    internal class FilterNullPredicate : FilterCondition {
        private readonly FilterTree m_value;
        private readonly bool m_isNull;

        public FilterNullPredicate(FilterTree value, bool isNull) {
            m_value = value;
            m_isNull = isNull;
        }

        public override SqlBoolean Test(DataRow row) {
            // The operand is read through GetValue, so a condition operand that comes out unknown
            // counts as NULL here.
            return (m_value.GetValue(row) == null) == m_isNull;
        }
    }

    /// <summary>
    /// value [NOT] LIKE 'pattern': '%' stands for any text, '_' for one character. Case follows
    /// the table's CaseSensitive setting.
    /// </summary>
    internal class FilterLikePredicate : FilterCondition {
        private readonly FilterTree m_value;
        /// <summary>
        /// False for NOT LIKE; Test compares the match result with it.
        /// </summary>
        private readonly bool m_positive;
        private readonly Regex m_regex;
        private readonly Regex m_regexIgnoreCase;

        public FilterLikePredicate(FilterTree value, object pattern, bool positive) {
            m_value = value;
            m_positive = positive;
            StringBuilder sb = new StringBuilder("^");
            // Builds an anchored regex: 'a_c%' becomes ^a.c.*$. Every other character is escaped,
            // so dots or brackets match literally.
            foreach (char c in Convert.ToString(pattern, CultureInfo.InvariantCulture)) {
                if (c == '%') {
                    sb.Append(".*");
                } else if (c == '_') {
                    sb.Append('.');
                } else {
                    sb.Append(Regex.Escape(c.ToString()));
                }
            }
            sb.Append('$');
            // Singleline lets '.' match newlines too. Both case variants are built once here
            // because the choice depends on the row's table, which is known only in Test.
            m_regex = new Regex(sb.ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
            m_regexIgnoreCase = new Regex(sb.ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
        }

        public override SqlBoolean Test(DataRow row) {
            object value = m_value.GetValue(row);
            if (value == null) {
                return SqlBoolean.Null;
            }
            Regex regex = row.Table.CaseSensitive ? m_regex : m_regexIgnoreCase;
            // Non-string values are matched against their invariant text, so 123 LIKE '1%' holds.
            return regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture)) == m_positive;
        }
    }

    /// <summary>
    /// value [NOT] IN (list): True on an equal item; unknown when no item is equal but a NULL
    /// took part, as in SQL.
    /// </summary>
    internal class FilterInPredicate : FilterCondition {
        private readonly FilterTree m_value;
        private readonly FilterValueList m_list;
        private readonly bool m_positive;

        public FilterInPredicate(FilterTree value, FilterValueList list, bool positive) {
            m_value = value;
            m_list = list;
            m_positive = positive;
        }

        public override SqlBoolean Test(DataRow row) {
            object value = m_value.GetValue(row);
            // Starts at False. A NULL comparison downgrades it to unknown, but a later equal item
            // still wins with True and stops the loop. So 2 IN (1, NULL) is unknown, 2 IN (NULL,
            // 2) is True, and a NULL value is unknown against any list.
            SqlBoolean found = SqlBoolean.False;
            foreach (FilterTree item in m_list.Items) {
                int? cmp = Compare(value, item.GetValue(row), row);
                if (!cmp.HasValue) {
                    found = SqlBoolean.Null;
                } else if (cmp.Value == 0) {
                    found = SqlBoolean.True;
                    break;
                }
            }
            // NOT IN negates: True becomes False and unknown stays unknown, so 2 NOT IN (1, NULL)
            // does not pass.
            return m_positive ? found : !found;
        }
    }

    /// <summary>
    /// value [NOT] BETWEEN low AND high, both bounds included.
    /// </summary>
    internal class FilterBetweenPredicate : FilterCondition {
        private readonly FilterTree m_value;
        private readonly FilterTree m_low;
        private readonly FilterTree m_high;
        private readonly bool m_positive;

        public FilterBetweenPredicate(FilterTree value, FilterTree low, FilterTree high, bool positive) {
            m_value = value;
            m_low = low;
            m_high = high;
            m_positive = positive;
        }

        public override SqlBoolean Test(DataRow row) {
            object value = m_value.GetValue(row);
            // Both bounds are always evaluated, and the value is compared with each of them
            // separately.
            int? low = Compare(value, m_low.GetValue(row), row);
            int? high = Compare(value, m_high.GetValue(row), row);
            // Each bound gives its own truth: 5 BETWEEN 1 AND NULL is unknown, but 0 BETWEEN 1 AND
            // NULL is False, because False & unknown is False. A low bound above the high one
            // never matches.
            SqlBoolean lowOk = low.HasValue ? (SqlBoolean)(low.Value >= 0) : SqlBoolean.Null;
            SqlBoolean highOk = high.HasValue ? (SqlBoolean)(high.Value <= 0) : SqlBoolean.Null;
            SqlBoolean inside = lowOk & highOk;
            return m_positive ? inside : !inside;
        }
    }
}
