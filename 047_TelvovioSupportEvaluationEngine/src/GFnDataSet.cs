/*
 * A typed DataSet holding one DataTableFnList table of owner and procname strings. The constructor
 * creates the table and stores it in m_table for the DataTableFnList property; the deserialization
 * constructor does the same before reading the serialized schema and data. The table's overrides
 * make each new row a DataTableFnListRow, whose properties map null to DBNull and back.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Stored functions: owner, name.
    /// </summary>
    [Serializable]
    public class GFnDataSet : DataSet
    {
        private DataTableFnListDataTable m_table;

        public GFnDataSet() : base("GFnDataSet")
        {
            m_table = new DataTableFnListDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Runs this() first, so the table exists and m_table refers to it before the serialized
        /// schema is merged and the data read.
        /// </summary>
        protected GFnDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public DataTableFnListDataTable DataTableFnList
        {
            get { return m_table; }
        }

        [Serializable]
        public class DataTableFnListDataTable : TypedTableBase<DataTableFnListRow>
        {
            public DataTableFnListDataTable() : base()
            {
                TableName = "DataTableFnList";
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("procname", typeof(string)));
            }

            protected DataTableFnListDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at index; an index out of range throws from Rows.
            /// </summary>
            public DataTableFnListRow this[int index]
            {
                get { return (DataTableFnListRow)Rows[index]; }
            }

            /// <summary>
            /// A null owner or procname is stored as DBNull and read back as null.
            /// </summary>
            public DataTableFnListRow AddDataTableFnListRow(string owner, string procname)
            {
                DataTableFnListRow row = (DataTableFnListRow)NewRow();
                row.owner = owner;
                row.procname = procname;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Keeps Clone and Copy of the table typed as DataTableFnListDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DataTableFnListDataTable();
            }

            /// <summary>
            /// Gives NewRow its DataTableFnListRow, which the casts in the indexer and in
            /// AddDataTableFnListRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableFnListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataTableFnListRow);
            }
        }

        public class DataTableFnListRow : DataRow
        {
            internal DataTableFnListRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string owner
            {
                // IsNull is tested before the cast, since DBNull cannot be cast to string.
                get { return IsNull("owner") ? null : (string)this["owner"]; }
                set { this["owner"] = (object)value ?? DBNull.Value; }
            }

            public string procname
            {
                get { return IsNull("procname") ? null : (string)this["procname"]; }
                set { this["procname"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
