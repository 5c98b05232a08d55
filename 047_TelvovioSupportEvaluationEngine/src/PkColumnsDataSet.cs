/*
 * Holds a single typed table, PkColumns, with one row per column of a primary key. The constructor
 * creates and registers the table. Rows go in through AddPkColumnsRow and come out through the
 * typed indexer or by enumeration. The table's overrides make NewRow, Clone and row arrays produce
 * the typed classes.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Primary key columns of a table: position in the key, column name.
    /// </summary>
    [Serializable]
    public class PkColumnsDataSet : DataSet
    {
        private PkColumnsDataTable m_table;

        public PkColumnsDataSet() : base("PkColumnsDataSet")
        {
            m_table = new PkColumnsDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// this() runs first, so the typed table already exists when the serialized schema is
        /// merged and GetSerializationData reads the rows.
        /// </summary>
        protected PkColumnsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public PkColumnsDataTable PkColumns
        {
            get { return m_table; }
        }

        [Serializable]
        public class PkColumnsDataTable : TypedTableBase<PkColumnsRow>
        {
            public PkColumnsDataTable() : base()
            {
                TableName = "PkColumns";
                Columns.Add(new DataColumn("colno", typeof(int)));
                Columns.Add(new DataColumn("colname", typeof(string)));
            }

            protected PkColumnsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            public PkColumnsRow this[int index]
            {
                get { return (PkColumnsRow)Rows[index]; }
            }

            /// <summary>
            /// Both columns are set before Rows.Add attaches the row, so colno is not DBNull in a
            /// row when it is added here.
            /// </summary>
            public PkColumnsRow AddPkColumnsRow(int colno, string colname)
            {
                PkColumnsRow row = (PkColumnsRow)NewRow();
                row.colno = colno;
                row.colname = colname;
                Rows.Add(row);
                return row;
            }

            protected override DataTable CreateInstance()
            {
                return new PkColumnsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PkColumnsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PkColumnsRow);
            }
        }

        public class PkColumnsRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside the assembly gets rows only through the
            /// table's NewRow.
            /// </summary>
            internal PkColumnsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// There is no null check, so reading colno while it holds DBNull throws
            /// InvalidCastException.
            /// </summary>
            public int colno
            {
                get { return (int)this["colno"]; }
                set { this["colno"] = value; }
            }

            /// <summary>
            /// null is stored as DBNull and read back as null.
            /// </summary>
            public string colname
            {
                get { return IsNull("colname") ? null : (string)this["colname"]; }
                set { this["colname"] = (object)value ?? DBNull.Value; }
            }
        }
    }
}
