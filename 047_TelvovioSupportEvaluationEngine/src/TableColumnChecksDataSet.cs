/*
 * Holds one typed table, named TableChecks although the dataset is TableColumnChecksDataSet, with
 * one row per check constraint. The constructor builds and registers the table. Rows go in through
 * AddTableChecksRow and come out through the typed indexer or by enumeration. The table's
 * overrides make NewRow, Clone and row arrays use TableChecksRow. All four columns are strings,
 * read back as null where they hold DBNull.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Check constraints of a table: owner, table, constraint name, its condition.
    /// </summary>
    [Serializable]
    public class TableColumnChecksDataSet : DataSet
    {
        /// <summary>
        /// The constructor adds this table to Tables, and TableChecks returns this reference.
        /// </summary>
        private TableChecksDataTable m_table;

        public TableColumnChecksDataSet() : base("TableColumnChecksDataSet")
        {
            m_table = new TableChecksDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// this() builds the typed table first, so it exists when the serialized schema is merged
        /// and GetSerializationData reads the rows into it.
        /// </summary>
        protected TableColumnChecksDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public TableChecksDataTable TableChecks
        {
            get { return m_table; }
        }

        [Serializable]
        public class TableChecksDataTable : TypedTableBase<TableChecksRow>
        {
            public TableChecksDataTable() : base()
            {
                TableName = "TableChecks";
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("tabname", typeof(string)));
                Columns.Add(new DataColumn("constrname", typeof(string)));
                Columns.Add(new DataColumn("checktext", typeof(string)));
            }

            protected TableChecksDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// An index outside the row range throws from the Rows collection rather than returning
            /// null.
            /// </summary>
            public TableChecksRow this[int index]
            {
                get { return (TableChecksRow)Rows[index]; }
            }

            /// <summary>
            /// Fills a detached row from NewRow, then attaches it with Rows.Add. The setters store
            /// null arguments as DBNull.
            /// </summary>
            public TableChecksRow AddTableChecksRow(string owner, string tabname, string constrname, string checktext)
            {
                TableChecksRow row = (TableChecksRow)NewRow();
                row.owner = owner;
                row.tabname = tabname;
                row.constrname = constrname;
                row.checktext = checktext;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable uses this when cloning or copying, so those give a TableChecksDataTable
            /// instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new TableChecksDataTable();
            }

            /// <summary>
            /// NewRow ends up here, which makes the cast to TableChecksRow in AddTableChecksRow
            /// hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TableChecksRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TableChecksRow);
            }
        }

        public class TableChecksRow : DataRow
        {
            internal TableChecksRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The cast to object lets ?? pair a string with DBNull.Value.
            /// </summary>
            public string owner
            {
                get { return IsNull("owner") ? null : (string)this["owner"]; }
                set { this["owner"] = (object)value ?? DBNull.Value; }
            }

            public string tabname
            {
                get { return IsNull("tabname") ? null : (string)this["tabname"]; }
                set { this["tabname"] = (object)value ?? DBNull.Value; }
            }

            public string constrname
            {
                get { return IsNull("constrname") ? null : (string)this["constrname"]; }
                set { this["constrname"] = (object)value ?? DBNull.Value; }
            }

            public string checktext
            {
                get { return IsNull("checktext") ? null : (string)this["checktext"]; }
                set { this["checktext"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
