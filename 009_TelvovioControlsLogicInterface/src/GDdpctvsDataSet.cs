/*
 * Holds the table Ddpctvs in a one-table DataSet: a short typ_vs code and its typ_vs_txt text.
 * Typed table and row classes let callers create a row with NewDdpctvsRow, set it through GInt16
 * and GString properties, attach it with AddDdpctvsRow, and later read it back by index or by
 * enumeration. Each getter parses the raw cell, and each setter hands its value to SetValue for
 * clearing or type conversion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpctvs (table Ddpctvs): the columns that GReaderDdpctvs reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpctvsDataSet : GDataSet
    {
        private DdpctvsDataTable tableDdpctvs;

        public GDdpctvsDataSet() : base("GDdpctvsDataSet")
        {
            tableDdpctvs = new DdpctvsDataTable();
            Tables.Add(tableDdpctvs);
        }

        /// <summary>
        /// Runs this() before ReadSerializedData, so the table field is assigned and registered
        /// first.
        /// </summary>
        protected GDdpctvsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpctvsDataTable Ddpctvs
        {
            get { return tableDdpctvs; }
        }

        [Serializable]
        public class DdpctvsDataTable : DataTable, IEnumerable<DdpctvsRow>
        {
            public DdpctvsDataTable() : base("Ddpctvs")
            {
                // typ_vs takes ordinal 0 and typ_vs_txt ordinal 1. The string column gets no
                // MaxLength, so it stays at -1.
                Columns.Add(new DataColumn("typ_vs", typeof(short)));
                Columns.Add(new DataColumn("typ_vs_txt", typeof(string)));
            }

            protected DdpctvsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpctvsRow this[int index]
            {
                // The cast is valid because NewRowFromBuilder makes every row a DdpctvsRow. An
                // index outside 0 to Count - 1 throws IndexOutOfRangeException.
                get { return (DdpctvsRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpctvsRow NewDdpctvsRow()
            {
                return (DdpctvsRow)NewRow();
            }

            /// <summary>
            /// A row already added to any table makes Rows.Add throw ArgumentException.
            /// </summary>
            public void AddDdpctvsRow(DdpctvsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Deleted rows are still in Rows and are yielded here. Accessing their cells throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<DdpctvsRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpctvsRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new DdpctvsDataTable();
            }

            /// <summary>
            /// Rows created by the table's own machinery also pass through here, so every row in
            /// Rows is a DdpctvsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpctvsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpctvsRow);
            }
        }

        public class DdpctvsRow : GDataRow
        {
            internal DdpctvsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_vs
            {
                // The raw cell, DBNull.Value once the column was cleared, goes to GInt16.Parse as
                // is.
                get { return GInt16.Parse(this["typ_vs"]); }
                set { SetValue("typ_vs", value); }
            }

            public GString typ_vs_txt
            {
                get { return GString.Parse(this["typ_vs_txt"], Table.Columns["typ_vs_txt"].MaxLength, true); }
                set { SetValue("typ_vs_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an int DbValue of 9 becomes short 9 in typ_vs. A string DbValue "x"
                // makes Convert.ChangeType throw FormatException before any assignment.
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
