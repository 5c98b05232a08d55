using System;
using System.Data;
using System.Globalization;
using Telvovio.General.DataFilterParser.GDataFilter;

namespace Telvovio.General {
    /// <summary>
    /// Filter from what a user typed for one column, or for all columns ("*", the search box).
    /// The text may start with a comparison (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=) and then holds a
    /// value of the column's type; without one a text column matches when it contains the text
    /// (or equals it, with wholeValue) and another column when its value equals. For "*" the whole
    /// text is searched for in the text of every column of the row.
    /// </summary>
    public class GDataFilterExpression : GDataFilter {
        /// <summary>
        /// Column name that stands for every column of the row.
        /// </summary>
        public const string AllColumns = "*";

        private readonly string m_sColumn;
        private readonly string m_sExpression;
        private readonly string m_sText;
        private readonly FilterOperator? m_eOperator;
        private readonly object m_oValue;
        private readonly bool m_bCaseSensitive;
        private readonly bool m_bWholeValue;

        private GDataFilterExpression(string column, string expression, string text, FilterOperator? op, object value, bool caseSensitive, bool wholeValue) {
            m_sColumn = column;
            m_sExpression = expression;
            m_sText = text;
            m_eOperator = op;
            m_oValue = value;
            m_bCaseSensitive = caseSensitive;
            m_bWholeValue = wholeValue;
        }

        /// <summary>
        /// In the "*" search, spaces are left out of the searched text and of the column texts
        /// (so "1 000" finds 1000 written with a group separator).
        /// </summary>
        public bool RemoveSpacesInAsterix { get; set; }

        /// <summary>
        /// In the "*" search, only the data columns of the visible columns of this format are
        /// searched; null: every column of the row.
        /// </summary>
        public GGridFormat GridFormatForAsterix { get; set; }

        /// <summary>
        /// Builds the filter from the typed text.
        /// </summary>
        /// <param name="column">Column name, or "*" for all columns</param>
        /// <param name="expression">Typed text</param>
        /// <param name="type">Type of the column's values</param>
        /// <param name="caseSensitive">Text compares with case</param>
        /// <param name="wholeValue">Text must equal the whole value instead of being contained in it</param>
        /// <exception cref="FormatException">The value does not convert to the column type.</exception>
        public static GDataFilterExpression ParseExpression(string column, string expression, Type type, bool caseSensitive, bool wholeValue) {
            string text = (expression ?? string.Empty).Trim();
            if (column == AllColumns) {
                return new GDataFilterExpression(column, expression, text, null, null, caseSensitive, wholeValue);
            }

            FilterOperator? op = null;
            string[] signs = { "<>", "<=", ">=", "=", "<", ">" };
            FilterOperator[] ops = { FilterOperator.NotEqual, FilterOperator.LessOrEqual, FilterOperator.GreaterOrEqual, FilterOperator.Equal, FilterOperator.Less, FilterOperator.Greater };
            for (int i = 0; i < signs.Length; i++) {
                if (text.StartsWith(signs[i], StringComparison.Ordinal)) {
                    op = ops[i];
                    text = text.Substring(signs[i].Length).Trim();
                    break;
                }
            }

            object value = text;
            if (type != null && type != typeof(string)) {
                try {
                    value = type == typeof(Guid) ? new Guid(text) : Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
                } catch (InvalidCastException ex) {
                    throw new FormatException(ex.Message, ex);
                } catch (OverflowException ex) {
                    throw new FormatException(ex.Message, ex);
                }
                if (op == null) {
                    op = FilterOperator.Equal;
                }
            }
            return new GDataFilterExpression(column, expression, text, op, value, caseSensitive, wholeValue);
        }

        public override bool IsEmpty {
            get { return false; }
        }

        public override bool RunFilter(DataRow row) {
            if (m_sColumn == AllColumns) {
                string search = RemoveSpacesInAsterix ? m_sText.Replace(" ", string.Empty) : m_sText;
                foreach (DataColumn column in row.Table.Columns) {
                    if (GridFormatForAsterix != null && !GridFormatForAsterix.Columns.Exists(c => c.Visible && c.DataName == column.ColumnName)) {
                        continue;
                    }
                    object cell = CellValue(row, column);
                    if (cell == null) {
                        continue;
                    }
                    string text = Convert.ToString(cell, CultureInfo.CurrentCulture);
                    if (RemoveSpacesInAsterix) {
                        text = text.Replace(" ", string.Empty);
                    }
                    if (TextMatches(text, search, row)) {
                        return true;
                    }
                }
                return false;
            }

            DataColumn col = row.Table.Columns[m_sColumn];
            if (col == null) {
                throw new EvaluateException(string.Format(CultureInfo.InvariantCulture, "Cannot find column [{0}].", m_sColumn));
            }
            object value = CellValue(row, col);
            if (value == null) {
                return false;
            }
            if (m_eOperator == null) {
                return TextMatches(Convert.ToString(value, CultureInfo.CurrentCulture), m_sText, row);
            }
            int cmp;
            if (value is string) {
                cmp = string.Compare(((string)value).TrimEnd(' '), m_sText, !m_bCaseSensitive, row.Table.Locale);
            } else {
                int? c = FilterTree.Compare(value, m_oValue, row);
                if (!c.HasValue) {
                    return false;
                }
                cmp = c.Value;
            }
            switch (m_eOperator.Value) {
                case FilterOperator.Equal: return cmp == 0;
                case FilterOperator.NotEqual: return cmp != 0;
                case FilterOperator.Greater: return cmp > 0;
                case FilterOperator.GreaterOrEqual: return cmp >= 0;
                case FilterOperator.Less: return cmp < 0;
                default: return cmp <= 0;
            }
        }

        private static object CellValue(DataRow row, DataColumn column) {
            object value = row.RowState == DataRowState.Deleted ? row[column, DataRowVersion.Original] : row[column];
            return value == DBNull.Value ? null : value;
        }

        private bool TextMatches(string text, string search, DataRow row) {
            CompareInfo compare = row.Table.Locale.CompareInfo;
            CompareOptions options = m_bCaseSensitive ? CompareOptions.None : CompareOptions.IgnoreCase;
            if (m_bWholeValue) {
                return compare.Compare(text.Trim(), search, options) == 0;
            }
            return compare.IndexOf(text, search, options) >= 0;
        }

        public override string ToString() {
            return m_sColumn + ": " + m_sExpression;
        }
    }
}
