using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Header row of a group in a grouped <see cref="GDataView"/>: the rows that share the values
    /// of the grouping columns up to its level. It is a row of a table with the columns of the
    /// view's table, holding the key value in its grouping column.
    /// </summary>
    public class GGroupingDataRow : DataRow {
        private readonly List<DataRow> m_lRows = new List<DataRow>();

        protected internal GGroupingDataRow(DataRowBuilder builder) : base(builder) {
        }

        /// <summary>Group one level up; null for a group of the first level.</summary>
        public GGroupingDataRow ParentGroup { get; internal set; }

        /// <summary>0 for a group of the first level.</summary>
        public int GroupingLevel { get; internal set; }

        public bool IsExpanded { get; internal set; }

        /// <summary>Title shown on the header: column and value.</summary>
        public string GroupTitle { get; internal set; }

        /// <summary>The data rows and the groups of the next level in the group.</summary>
        public List<DataRow> Rows {
            get { return m_lRows; }
        }

        public bool EmptyGroup {
            get { return m_lRows.Count == 0; }
        }

        /// <summary>Path of the key values; identifies the group across rebuilds of the view.</summary>
        internal string Key { get; set; }

        /// <summary>Table of the group, total and subtotal rows of a view.</summary>
        internal class GGroupingTable : DataTable {
            private bool m_bGroup;

            public GGroupingTable(DataTable source) {
                foreach (DataColumn column in source.Columns) {
                    Columns.Add(column.ColumnName, column.DataType).Caption = column.Caption;
                }
            }

            internal GGroupingDataRow NewGroup(GGroupingDataRow[] open, int level, string column, object value) {
                m_bGroup = true;
                GGroupingDataRow group;
                try {
                    group = (GGroupingDataRow)NewRow();
                } finally {
                    m_bGroup = false;
                }
                group[column] = value;
                group.GroupingLevel = level;
                group.ParentGroup = level > 0 ? open[level - 1] : null;
                group.Key = (group.ParentGroup == null ? string.Empty : group.ParentGroup.Key + "\u0001") + Convert.ToString(value);
                group.GroupTitle = Columns[column].Caption + ": " + Convert.ToString(value);
                if (group.ParentGroup != null) {
                    group.ParentGroup.Rows.Add(group);
                }
                Rows.Add(group);
                return group;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return m_bGroup ? new GGroupingDataRow(builder) : base.NewRowFromBuilder(builder);
            }
        }
    }

    /// <summary>
    /// Expression over the columns of a row, as DataColumn.Expression writes it (a computed column
    /// of a <see cref="GDataView"/>).
    /// </summary>
    public class GDataExpression {
        private readonly string m_sText;

        public GDataExpression(string text) {
            m_sText = text ?? string.Empty;
        }

        public static explicit operator GDataExpression(string text) {
            return text == null ? null : new GDataExpression(text);
        }

        public static explicit operator string(GDataExpression expression) {
            return expression == null ? null : expression.m_sText;
        }

        public override string ToString() {
            return m_sText;
        }
    }
}
