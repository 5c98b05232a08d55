/*
 * A DataSet with one table of index descriptions, where every column is a string. The
 * parameterless constructor creates the table and adds it to Tables. The serialization constructor
 * runs that constructor first and then applies the serialized schema and data. Rows go in through
 * AddTableIndexesRow and come back through the indexer as TableIndexesRow. The table's overrides
 * make the DataTable machinery (NewRow, Clone, Copy) produce these typed rows and tables.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Indexes of tables: owner, table, index name, definition (type or uniqueness).
    /// </summary>
    [Serializable]
    public class TableIndexesDataSet : DataSet
    {
        /// <summary>
        /// The only table. It is set once in the constructor, and the TableIndexes property always
        /// returns this same instance.
        /// </summary>
        private TableIndexesDataTable m_table;

        public TableIndexesDataSet() : base("TableIndexesDataSet")
        {
            m_table = new TableIndexesDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Chaining to this() first means m_table already exists and is already registered in
        /// Tables before the serialized schema is merged and the rows are read.
        /// </summary>
        protected TableIndexesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public TableIndexesDataTable TableIndexes
        {
            get { return m_table; }
        }

        [Serializable]
        public class TableIndexesDataTable : TypedTableBase<TableIndexesRow>
        {
            public TableIndexesDataTable() : base()
            {
                // These column names are also the keys that the TableIndexesRow properties use.
                // Renaming a column here without renaming the string in the matching property
                // makes that property throw.
                TableName = "TableIndexes";
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("tabname", typeof(string)));
                Columns.Add(new DataColumn("idxname", typeof(string)));
                Columns.Add(new DataColumn("idxdef", typeof(string)));
            }

            protected TableIndexesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            public TableIndexesRow this[int index]
            {
                // The cast holds because NewRowFromBuilder always creates a TableIndexesRow. An
                // index outside 0..Rows.Count-1 throws from Rows.
                get { return (TableIndexesRow)Rows[index]; }
            }

            public TableIndexesRow AddTableIndexesRow(string owner, string tabname, string idxname, string idxdef)
            {
                // NewRow goes through NewRowFromBuilder, so the row is typed. It stays detached
                // until Rows.Add, and a null argument is stored as DBNull by the setters.
                TableIndexesRow row = (TableIndexesRow)NewRow();
                row.owner = owner;
                row.tabname = tabname;
                row.idxname = idxname;
                row.idxdef = idxdef;
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so a copy keeps the typed table class and its four
                // columns.
                return new TableIndexesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TableIndexesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TableIndexesRow);
            }
        }

        public class TableIndexesRow : DataRow
        {
            internal TableIndexesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string owner
            {
                // IsNull is checked first because casting DBNull to string throws. For example, a
                // row added with idxdef null reads back as null.
                get { return IsNull("owner") ? null : (string)this["owner"]; }
                set { this["owner"] = (object)value ?? DBNull.Value; }
            }

            public string tabname
            {
                get { return IsNull("tabname") ? null : (string)this["tabname"]; }
                set { this["tabname"] = (object)value ?? DBNull.Value; }
            }

            public string idxname
            {
                get { return IsNull("idxname") ? null : (string)this["idxname"]; }
                set { this["idxname"] = (object)value ?? DBNull.Value; }
            }

            public string idxdef
            {
                get { return IsNull("idxdef") ? null : (string)this["idxdef"]; }
                set { this["idxdef"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
