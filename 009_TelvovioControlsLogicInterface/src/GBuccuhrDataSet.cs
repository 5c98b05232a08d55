/*
 * Holds the buccuhr list in one Buccuhr table with two columns: s_uhrp is a short, and s_uhrp_txt
 * is a string of at most 50 characters. The set creates and registers the table in its constructor
 * and hands it out through Buccuhr. The table makes each row a BuccuhrRow through
 * NewRowFromBuilder. The row properties parse cells on read and convert values on write through
 * SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list buccuhr (table Buccuhr): the columns that GReaderBuccuhr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GBuccuhrDataSet : GDataSet
    {
        private BuccuhrDataTable tableBuccuhr;

        public GBuccuhrDataSet() : base("GBuccuhrDataSet")
        {
            tableBuccuhr = new BuccuhrDataTable();
            Tables.Add(tableBuccuhr);
        }

        /// <summary>
        /// this() runs first, so ReadSerializedData finds the Buccuhr table already in Tables.
        /// </summary>
        protected GBuccuhrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public BuccuhrDataTable Buccuhr
        {
            get { return tableBuccuhr; }
        }

        [Serializable]
        public class BuccuhrDataTable : DataTable, IEnumerable<BuccuhrRow>
        {
            public BuccuhrDataTable() : base("Buccuhr")
            {
                // The row properties look these names up directly, so they must stay the same as
                // the property code.
                Columns.Add(new DataColumn("s_uhrp", typeof(short)));
                Columns.Add(new DataColumn("s_uhrp_txt", typeof(string)) { MaxLength = 50 });
            }

            /// <summary>
            /// The base rebuilds the columns from info, so this constructor adds nothing.
            /// </summary>
            protected BuccuhrDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public BuccuhrRow this[int index]
            {
                // The cast cannot fail, since NewRowFromBuilder builds every row as a BuccuhrRow.
                get { return (BuccuhrRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public BuccuhrRow NewBuccuhrRow()
            {
                // The row is detached until AddBuccuhrRow adds it, and only then does Count
                // include it.
                return (BuccuhrRow)NewRow();
            }

            public void AddBuccuhrRow(BuccuhrRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<BuccuhrRow> GetEnumerator()
            {
                // Rows are cast as the loop yields them; no list is built first.
                foreach (DataRow row in Rows)
                    yield return (BuccuhrRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // This keeps tables made by Clone or Copy typed as BuccuhrDataTable.
                return new BuccuhrDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BuccuhrRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BuccuhrRow);
            }
        }

        public class BuccuhrRow : GDataRow
        {
            internal BuccuhrRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_uhrp
            {
                // An empty cell is passed to GInt16.Parse as DBNull.Value.
                get { return GInt16.Parse(this["s_uhrp"]); }
                set { SetValue("s_uhrp", value); }
            }

            /// <summary>
            /// This is the same 50 as the column's MaxLength, but it is declared separately.
            /// </summary>
            [GLength(50, 0)]
            public GString s_uhrp_txt
            {
                // The column's MaxLength, 50, is passed to GString.Parse together with the raw
                // cell.
                get { return GString.Parse(this["s_uhrp_txt"], Table.Columns["s_uhrp_txt"].MaxLength, true); }
                set { SetValue("s_uhrp_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: for s_uhrp, DbValue is converted to Int16; a value that does not fit
                // makes Convert.ChangeType throw OverflowException and the cell stays as it was.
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
