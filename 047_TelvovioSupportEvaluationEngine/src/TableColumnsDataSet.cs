/*
 * Holds one typed table, TableColumns, with one row per table column and eight fields, four of
 * them strings and four ints. The constructor builds and registers the table. AddTableColumnsRow
 * is the way in, and the typed indexer and enumeration are the way out. The overrides make NewRow,
 * Clone and row arrays use TableColumnsRow. The string fields read DBNull as null, while the int
 * fields have no such mapping.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Columns of a database table as the catalog readers and the XML model give them: position, name, type text, default (value, type number, type text), length or precision, scale.
    /// </summary>
    [Serializable]
    public class TableColumnsDataSet : DataSet
    {
        /// <summary>
        /// This is the same instance as Tables[0], and TableColumns returns it directly.
        /// </summary>
        private TableColumnsDataTable m_table;

        public TableColumnsDataSet() : base("TableColumnsDataSet")
        {
            m_table = new TableColumnsDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// this() runs first, so the typed table exists before the serialized schema is merged and
        /// GetSerializationData loads the rows.
        /// </summary>
        protected TableColumnsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public TableColumnsDataTable TableColumns
        {
            get { return m_table; }
        }

        [Serializable]
        public class TableColumnsDataTable : TypedTableBase<TableColumnsRow>
        {
            public TableColumnsDataTable() : base()
            {
                TableName = "TableColumns";
                // The column order here matches the order of the AddTableColumnsRow parameters,
                // though that method sets each field by name.
                Columns.Add(new DataColumn("colno", typeof(int)));
                Columns.Add(new DataColumn("colname", typeof(string)));
                Columns.Add(new DataColumn("coltype", typeof(string)));
                Columns.Add(new DataColumn("coldefault", typeof(string)));
                Columns.Add(new DataColumn("coldefaulttype", typeof(int)));
                Columns.Add(new DataColumn("coldefaulttext", typeof(string)));
                Columns.Add(new DataColumn("collength", typeof(int)));
                Columns.Add(new DataColumn("colscale", typeof(int)));
            }

            protected TableColumnsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Indexes outside 0 to Count-1 throw from the Rows collection.
            /// </summary>
            public TableColumnsRow this[int index]
            {
                get { return (TableColumnsRow)Rows[index]; }
            }

            /// <summary>
            /// All eight fields are assigned before Rows.Add, so the int fields of rows added here
            /// start with values rather than DBNull. Null strings become DBNull.
            /// </summary>
            public TableColumnsRow AddTableColumnsRow(int colno, string colname, string coltype, string coldefault, int coldefaulttype, string coldefaulttext, int collength, int colscale)
            {
                TableColumnsRow row = (TableColumnsRow)NewRow();
                row.colno = colno;
                row.colname = colname;
                row.coltype = coltype;
                row.coldefault = coldefault;
                row.coldefaulttype = coldefaulttype;
                row.coldefaulttext = coldefaulttext;
                row.collength = collength;
                row.colscale = colscale;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// DataTable calls this for Clone and Copy, so they return a TableColumnsDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new TableColumnsDataTable();
            }

            /// <summary>
            /// NewRow routes through here, which is what lets AddTableColumnsRow cast its result to
            /// TableColumnsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TableColumnsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TableColumnsRow);
            }
        }

        public class TableColumnsRow : DataRow
        {
            internal TableColumnsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int colno
            {
                get { return (int)this["colno"]; }
                set { this["colno"] = value; }
            }

            public string colname
            {
                get { return IsNull("colname") ? null : (string)this["colname"]; }
                set { this["colname"] = (object)value ?? DBNull.Value; }
            }

            public string coltype
            {
                get { return IsNull("coltype") ? null : (string)this["coltype"]; }
                set { this["coltype"] = (object)value ?? DBNull.Value; }
            }

            /// <summary>
            /// null is written as DBNull and DBNull is read back as null, so a missing default
            /// round-trips as null.
            /// </summary>
            public string coldefault
            {
                get { return IsNull("coldefault") ? null : (string)this["coldefault"]; }
                set { this["coldefault"] = (object)value ?? DBNull.Value; }
            }

            /// <summary>
            /// Like collength and colscale, this getter has no DBNull check. A row whose value is
            /// DBNull, such as a fresh NewRow or loaded data without the value, throws
            /// InvalidCastException here.
            /// </summary>
            public int coldefaulttype
            {
                get { return (int)this["coldefaulttype"]; }
                set { this["coldefaulttype"] = value; }
            }

            public string coldefaulttext
            {
                get { return IsNull("coldefaulttext") ? null : (string)this["coldefaulttext"]; }
                set { this["coldefaulttext"] = (object)value ?? DBNull.Value; }
            }

            public int collength
            {
                get { return (int)this["collength"]; }
                set { this["collength"] = value; }
            }

            public int colscale
            {
                get { return (int)this["colscale"]; }
                set { this["colscale"] = value; }
            }
        }
    }
}
