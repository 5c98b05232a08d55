/*
 * Holds the rows of the ekocpkr list in a single table named Ekocpkr with two columns: the short
 * puvod_kur and its text of at most 50 characters, with no k_v column. The constructor creates the
 * table and adds it to Tables, and the Ekocpkr property returns that instance. NewRowFromBuilder
 * makes every row an EkocpkrRow, so the indexer and enumerator can cast rows. Getters parse cells
 * into GInt16 or GString, and setters share SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocpkr (table Ekocpkr): the columns that GReaderEkocpkr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocpkrDataSet : GDataSet
    {
        /// <summary>
        /// The same object that Tables holds. It is assigned only by the constructor.
        /// </summary>
        private EkocpkrDataTable tableEkocpkr;

        public GEkocpkrDataSet() : base("GEkocpkrDataSet")
        {
            tableEkocpkr = new EkocpkrDataTable();
            Tables.Add(tableEkocpkr);
        }

        /// <summary>
        /// Because this() runs first, the table is registered before ReadSerializedData.
        /// </summary>
        protected GEkocpkrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkocpkrDataTable Ekocpkr
        {
            get { return tableEkocpkr; }
        }

        [Serializable]
        public class EkocpkrDataTable : DataTable, IEnumerable<EkocpkrRow>
        {
            public EkocpkrDataTable() : base("Ekocpkr")
            {
                Columns.Add(new DataColumn("puvod_kur", typeof(short)));
                // Assigning a string longer than 50 characters to puvod_kur_txt throws
                // ArgumentException from the row.
                Columns.Add(new DataColumn("puvod_kur_txt", typeof(string)) { MaxLength = 50 });
            }

            /// <summary>
            /// The DataTable base restores schema and data from the stream.
            /// </summary>
            protected EkocpkrDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkocpkrRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index outside 0..Count-1.
                get { return (EkocpkrRow)Rows[index]; }
            }

            public int Count
            {
                // Counts rows whose deletion has not been accepted, and does not count detached
                // rows.
                get { return Rows.Count; }
            }

            public EkocpkrRow NewEkocpkrRow()
            {
                // The returned row is detached until AddEkocpkrRow adds it.
                return (EkocpkrRow)NewRow();
            }

            public void AddEkocpkrRow(EkocpkrRow row)
            {
                // Throws ArgumentException if the row is already in a table.
                Rows.Add(row);
            }

            public IEnumerator<EkocpkrRow> GetEnumerator()
            {
                // Deferred and in Rows order. A deleted row is yielded, but reading its cells
                // throws.
                foreach (DataRow row in Rows)
                    yield return (EkocpkrRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by Clone and Copy, so copies keep the typed table.
                return new EkocpkrDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row made by the table passes through here, which is why the casts above
                // hold.
                return new EkocpkrRow(builder);
            }

            protected override Type GetRowType()
            {
                // Typed arrays such as the results of Select hold EkocpkrRow elements.
                return typeof(EkocpkrRow);
            }
        }

        public class EkocpkrRow : GDataRow
        {
            internal EkocpkrRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 puvod_kur
            {
                // An empty cell reaches GInt16.Parse as DBNull.Value.
                get { return GInt16.Parse(this["puvod_kur"]); }
                set { SetValue("puvod_kur", value); }
            }

            [GLength(50, 0)]
            public GString puvod_kur_txt
            {
                // The limit of 50 is read from the column at each call and matches the GLength
                // attribute.
                get { return GString.Parse(this["puvod_kur_txt"], Table.Columns["puvod_kur_txt"].MaxLength, true); }
                set { SetValue("puvod_kur_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Only puvod_kur goes through the numeric conversion to Int16, and a value outside
                // the short range throws OverflowException.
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
