/*
 * Holds the rows of the ekocsto list in a single Seznam table with five columns: the short s_sto,
 * the texts s_sto_txt and s_sto_zkr, the short k_v and the text k_xml. None of the text columns
 * has a length limit. The constructor creates and registers the table, and Seznam returns the same
 * object. The table overrides make every row a SeznamRow, so the indexer and enumerator cast
 * freely. Getters parse cells into GInt16 or GString, and setters share SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocsto (table Seznam): the columns that GReaderEkocsto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocstoDataSet : GDataSet
    {
        /// <summary>
        /// Refers to the same table as Tables["Seznam"] and is assigned only in the constructor.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkocstoDataSet() : base("GEkocstoDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The table is created by this() before ReadSerializedData runs.
        /// </summary>
        protected GEkocstoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("s_sto", typeof(short)));
                // None of the three string columns sets MaxLength, so each keeps the default of
                // -1, and strings of any length are accepted.
                Columns.Add(new DataColumn("s_sto_txt", typeof(string)));
                Columns.Add(new DataColumn("s_sto_zkr", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            /// <summary>
            /// The columns are restored from the stream through the DataTable base.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index below 0 or at least Count.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                // Counts deleted rows that have not been accepted, and does not count detached
                // rows.
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row stays detached until AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row is already in a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Deferred, and in Rows order. Deleted rows are yielded, and reading their cells
                // throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy use this, so a copy stays a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // All of the table's rows are built here, which keeps the casts to SeznamRow
                // valid.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Typed arrays such as those from Select hold SeznamRow elements.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_sto
            {
                get { return GInt16.Parse(this["s_sto"]); }
                set { SetValue("s_sto", value); }
            }

            public GString s_sto_txt
            {
                // The column has no limit, so -1 is passed to GString.Parse as the MaxLength, and
                // none of the text properties here has a GLength attribute.
                get { return GString.Parse(this["s_sto_txt"], Table.Columns["s_sto_txt"].MaxLength, true); }
                set { SetValue("s_sto_txt", value); }
            }

            public GString s_sto_zkr
            {
                get { return GString.Parse(this["s_sto_zkr"], Table.Columns["s_sto_zkr"].MaxLength, true); }
                set { SetValue("s_sto_zkr", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GString k_xml
            {
                // k_xml also passes -1 as the MaxLength, because its column sets no limit.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // s_sto and k_v are converted to Int16, throwing OverflowException for a value out
                // of range. The string columns receive the DbValue converted to string.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
