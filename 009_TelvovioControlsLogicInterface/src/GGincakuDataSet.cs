/*
 * Holds the Seznam DataTable of a GDataSet with three length-limited string columns (typ_aku,
 * typ_aku_txt, vyk_kod) and a short column aktivita. SeznamDataTable creates every row through
 * NewRowFromBuilder as a SeznamRow, so its indexer and enumerator can cast each one. Getters parse
 * stored values into GString, passing the column's MaxLength, or into GInt16. Setters go through
 * SetValue, which stores DBNull or the value converted to the column's type. The column lengths
 * match the GLength attributes on the row properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincaku (table Seznam): the columns that GReaderGincaku reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincakuDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Creates the single Seznam table and adds it to Tables, so the Seznam property is never
        /// null.
        /// </summary>
        public GGincakuDataSet() : base("GGincakuDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the typed table exists before ReadSerializedData reads into it.
        /// </summary>
        protected GGincakuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // DataTable enforces these lengths: a 16-character typ_aku, or a 255-character
                // typ_aku_txt or vyk_kod, throws ArgumentException.
                Columns.Add(new DataColumn("typ_aku", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("typ_aku_txt", typeof(string)) { MaxLength = 254 });
                // A short column: only values from -32768 to 32767 can be stored.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("vyk_kod", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// Rebuilds columns and rows from the serialized info instead of running the column
            /// setup above.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index below 0 or not below Count.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row starts with all columns DBNull and is not counted until AddSeznamRow
                // adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row is already in this table or in another one.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Lazy loop; adding or removing rows during it throws InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy call this, so their result keeps the typed columns and rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row is created here, which keeps the casts to SeznamRow valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(15, 0)]
            public GString typ_aku
            {
                // MaxLength 15 is handed to GString.Parse together with true.
                get { return GString.Parse(this["typ_aku"], Table.Columns["typ_aku"].MaxLength, true); }
                set { SetValue("typ_aku", value); }
            }

            [GLength(254, 0)]
            public GString typ_aku_txt
            {
                get { return GString.Parse(this["typ_aku_txt"], Table.Columns["typ_aku_txt"].MaxLength, true); }
                set { SetValue("typ_aku_txt", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(254, 0)]
            public GString vyk_kod
            {
                get { return GString.Parse(this["vyk_kod"], Table.Columns["vyk_kod"].MaxLength, true); }
                set { SetValue("vyk_kod", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an IGDbType whose DbValue is the int 0, set into aktivita, is stored as
                // short 0; a value with IsNull true stores DBNull.Value instead.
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
