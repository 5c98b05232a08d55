/*
 * Gives the list table Ddpctpo as a one-table DataSet with a short column text_pov and a string
 * column text_pov_txt, plus typed table and row classes over them. NewDdpctpoRow makes a detached
 * row, properties convert between raw cells and GInt16 or GString values, and AddDdpctpoRow
 * attaches the row. The table can then be indexed by position or enumerated as DdpctpoRow. Writes
 * go through the row's SetValue, which either clears the cell or converts the value to the column
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpctpo (table Ddpctpo): the columns that GReaderDdpctpo reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpctpoDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the public constructor, which the serialization constructor also runs, so
        /// the Ddpctpo property never returns null.
        /// </summary>
        private DdpctpoDataTable tableDdpctpo;

        public GDdpctpoDataSet() : base("GDdpctpoDataSet")
        {
            tableDdpctpo = new DdpctpoDataTable();
            Tables.Add(tableDdpctpo);
        }

        protected GDdpctpoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpctpoDataTable Ddpctpo
        {
            get { return tableDdpctpo; }
        }

        [Serializable]
        public class DdpctpoDataTable : DataTable, IEnumerable<DdpctpoRow>
        {
            public DdpctpoDataTable() : base("Ddpctpo")
            {
                Columns.Add(new DataColumn("text_pov", typeof(short)));
                Columns.Add(new DataColumn("text_pov_txt", typeof(string)));
            }

            /// <summary>
            /// Runs when the table itself is deserialized. The DataTable base restores the columns
            /// from info, and the constructor above with its Columns.Add calls is skipped.
            /// </summary>
            protected DdpctpoDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpctpoRow this[int index]
            {
                // An index below 0, or at Count or beyond, throws IndexOutOfRangeException from
                // Rows.
                get { return (DdpctpoRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpctpoRow NewDdpctpoRow()
            {
                return (DdpctpoRow)NewRow();
            }

            public void AddDdpctpoRow(DdpctpoRow row)
            {
                // Rows.Add throws ArgumentException for a row that already belongs to a table, so
                // a row can be added only once.
                Rows.Add(row);
            }

            public IEnumerator<DdpctpoRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpctpoRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy create their new table through this, so they yield a DdpctpoDataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DdpctpoDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpctpoRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpctpoRow);
            }
        }

        public class DdpctpoRow : GDataRow
        {
            internal DdpctpoRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 text_pov
            {
                get { return GInt16.Parse(this["text_pov"]); }
                set { SetValue("text_pov", value); }
            }

            public GString text_pov_txt
            {
                // The column has no MaxLength, so GString.Parse receives -1, the DataColumn
                // default.
                get { return GString.Parse(this["text_pov_txt"], Table.Columns["text_pov_txt"].MaxLength, true); }
                set { SetValue("text_pov_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a DbValue of int 12 is stored as short 12 in text_pov. A string DbValue
                // "abc" makes Convert.ChangeType throw FormatException, and "40000" throws
                // OverflowException.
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
