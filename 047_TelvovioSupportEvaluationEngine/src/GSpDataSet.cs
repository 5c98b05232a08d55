/*
 * A typed DataSet holding one DataTableSpList table whose rows carry an owner and a procname
 * string. The constructor builds the table and keeps it in m_table for the DataTableSpList
 * property; the deserialization constructor repeats this before loading the serialized schema and
 * data. The table overrides make every new row a DataTableSpListRow, whose properties turn null
 * into DBNull on write and back on read.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Stored procedures: owner, name.
    /// </summary>
    [Serializable]
    public class GSpDataSet : DataSet
    {
        private DataTableSpListDataTable m_table;

        public GSpDataSet() : base("GSpDataSet")
        {
            m_table = new DataTableSpListDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Calling this() first creates the table and sets m_table, so the merged schema and the
        /// stored data find it in place.
        /// </summary>
        protected GSpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public DataTableSpListDataTable DataTableSpList
        {
            get { return m_table; }
        }

        [Serializable]
        public class DataTableSpListDataTable : TypedTableBase<DataTableSpListRow>
        {
            public DataTableSpListDataTable() : base()
            {
                TableName = "DataTableSpList";
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("procname", typeof(string)));
            }

            protected DataTableSpListDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at index; an index outside the rows throws from Rows.
            /// </summary>
            public DataTableSpListRow this[int index]
            {
                get { return (DataTableSpListRow)Rows[index]; }
            }

            /// <summary>
            /// Null arguments are stored as DBNull by the row setters and come back as null.
            /// </summary>
            public DataTableSpListRow AddDataTableSpListRow(string owner, string procname)
            {
                DataTableSpListRow row = (DataTableSpListRow)NewRow();
                row.owner = owner;
                row.procname = procname;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Makes Clone and Copy yield a DataTableSpListDataTable instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DataTableSpListDataTable();
            }

            /// <summary>
            /// NewRow returns a DataTableSpListRow through this, which the casts in the indexer and
            /// in AddDataTableSpListRow need.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableSpListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataTableSpListRow);
            }
        }

        public class DataTableSpListRow : DataRow
        {
            internal DataTableSpListRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string owner
            {
                // The IsNull test avoids casting DBNull to string, which would throw.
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
