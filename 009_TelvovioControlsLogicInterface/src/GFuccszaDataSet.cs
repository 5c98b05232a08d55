/*
 * Keeps one table, Fuccsza, inside a GDataSet, with an Int16 s_zau, its text s_zau_txt limited to
 * 50 characters, and k_xml limited to 254. Each row is exposed as a FuccszaRow whose properties
 * convert to and from GInt16 and GString. The dataset constructor creates the table and stores it
 * in tableFuccsza for the Fuccsza property. The table's overrides make every row a FuccszaRow, so
 * the indexer, NewFuccszaRow and the enumerator can cast. Rows are built with NewFuccszaRow,
 * filled and attached with AddFuccszaRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list fuccsza (table Fuccsza): the columns that GReaderFuccsza reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GFuccszaDataSet : GDataSet
    {
        /// <summary>
        /// Same instance as the Fuccsza table in Tables, set once by the constructor.
        /// </summary>
        private FuccszaDataTable tableFuccsza;

        public GFuccszaDataSet() : base("GFuccszaDataSet")
        {
            tableFuccsza = new FuccszaDataTable();
            Tables.Add(tableFuccsza);
        }

        /// <summary>
        /// Chaining to this() creates the Fuccsza table before ReadSerializedData is called.
        /// </summary>
        protected GFuccszaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public FuccszaDataTable Fuccsza
        {
            get { return tableFuccsza; }
        }

        [Serializable]
        public class FuccszaDataTable : DataTable, IEnumerable<FuccszaRow>
        {
            public FuccszaDataTable() : base("Fuccsza")
            {
                // Both string columns get a MaxLength, 50 for s_zau_txt and 254 for k_xml, and
                // DataTable rejects longer strings with ArgumentException when they are assigned.
                Columns.Add(new DataColumn("s_zau", typeof(short)));
                Columns.Add(new DataColumn("s_zau_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
            }

            protected FuccszaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public FuccszaRow this[int index]
            {
                // An index outside 0 to Count - 1 throws IndexOutOfRangeException.
                get { return (FuccszaRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public FuccszaRow NewFuccszaRow()
            {
                // Returns a detached row with every column DBNull; it is not in Rows until
                // AddFuccszaRow.
                return (FuccszaRow)NewRow();
            }

            public void AddFuccszaRow(FuccszaRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<FuccszaRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (FuccszaRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy use this method, so a copy is again a FuccszaDataTable.
                return new FuccszaDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Without this override NewRow would return plain DataRow objects, and every cast
                // to FuccszaRow would throw InvalidCastException.
                return new FuccszaRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FuccszaRow);
            }
        }

        public class FuccszaRow : GDataRow
        {
            internal FuccszaRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_zau
            {
                get { return GInt16.Parse(this["s_zau"]); }
                set { SetValue("s_zau", value); }
            }

            [GLength(50, 0)]
            public GString s_zau_txt
            {
                get { return GString.Parse(this["s_zau_txt"], Table.Columns["s_zau_txt"].MaxLength, true); }
                set { SetValue("s_zau_txt", value); }
            }

            /// <summary>
            /// 254 matches the column's MaxLength; the getter takes its limit from the column.
            /// </summary>
            [GLength(254, 0)]
            public GString k_xml
            {
                // Passes GString.Parse the raw value, DBNull.Value when the column is empty, and
                // the column's MaxLength of 254.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a k_xml of 300 characters reaches the column after ChangeType and is
                // refused there with ArgumentException, since it exceeds 254; an s_zau DbValue out
                // of the Int16 range throws OverflowException.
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
