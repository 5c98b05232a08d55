/*
 * Holds one typed table, IndexColumns, with one row per column of an index. The constructor builds
 * and registers the table. Rows go in through AddIndexColumnsRow and come out through the typed
 * indexer or by enumeration. The table's overrides make NewRow, Clone and row arrays use
 * IndexColumnsRow. The string fields read DBNull back as null, but colno, the only int field, has
 * no such mapping.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Columns of an index: owner, table, index name and definition, position, column name.
    /// </summary>
    [Serializable]
    public class IndexColumnsDataSet : DataSet
    {
        /// <summary>
        /// The constructor adds this table to Tables, and IndexColumns returns this same reference.
        /// </summary>
        private IndexColumnsDataTable m_table;

        public IndexColumnsDataSet() : base("IndexColumnsDataSet")
        {
            m_table = new IndexColumnsDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// this() runs first, so the typed table and its six columns already exist when the
        /// serialized schema is merged and GetSerializationData reads the rows.
        /// </summary>
        protected IndexColumnsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public IndexColumnsDataTable IndexColumns
        {
            get { return m_table; }
        }

        [Serializable]
        public class IndexColumnsDataTable : TypedTableBase<IndexColumnsRow>
        {
            public IndexColumnsDataTable() : base()
            {
                TableName = "IndexColumns";
                Columns.Add(new DataColumn("owner", typeof(string)));
                Columns.Add(new DataColumn("tabname", typeof(string)));
                Columns.Add(new DataColumn("idxname", typeof(string)));
                Columns.Add(new DataColumn("idxdef", typeof(string)));
                Columns.Add(new DataColumn("colno", typeof(int)));
                Columns.Add(new DataColumn("colname", typeof(string)));
            }

            protected IndexColumnsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// An index outside 0 to Count-1 throws from the Rows collection.
            /// </summary>
            public IndexColumnsRow this[int index]
            {
                get { return (IndexColumnsRow)Rows[index]; }
            }

            /// <summary>
            /// Fills a detached row from NewRow, then attaches it with Rows.Add and returns it. The
            /// setters store null strings as DBNull, and colno is always set here.
            /// </summary>
            public IndexColumnsRow AddIndexColumnsRow(string owner, string tabname, string idxname, string idxdef, int colno, string colname)
            {
                IndexColumnsRow row = (IndexColumnsRow)NewRow();
                row.owner = owner;
                row.tabname = tabname;
                row.idxname = idxname;
                row.idxdef = idxdef;
                row.colno = colno;
                row.colname = colname;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable uses this for Clone and Copy, so those return an IndexColumnsDataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new IndexColumnsDataTable();
            }

            /// <summary>
            /// NewRow routes through here, which is why the cast to IndexColumnsRow in
            /// AddIndexColumnsRow holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new IndexColumnsRow(builder);
            }

            /// <summary>
            /// Reports the row class to DataTable, which uses it when it builds typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(IndexColumnsRow);
            }
        }

        public class IndexColumnsRow : DataRow
        {
            internal IndexColumnsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string owner
            {
                get { return IsNull("owner") ? null : (string)this["owner"]; }
                // The cast to object lets ?? pair a string with DBNull.Value, so null is stored as
                // DBNull.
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

            public int colno
            {
                // There is no DBNull check here, so reading colno while it is DBNull, as on a
                // fresh NewRow before it is set, throws InvalidCastException.
                get { return (int)this["colno"]; }
                set { this["colno"] = value; }
            }

            public string colname
            {
                get { return IsNull("colname") ? null : (string)this["colname"]; }
                set { this["colname"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
