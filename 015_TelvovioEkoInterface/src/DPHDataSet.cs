/*
 * Holds the VAT rates of one month in a one-table DataSet whose DPH table gets twelve columns,
 * four for each of the prefixes S_, S2_ and Z_. DPHRow reads each column through GString, GDecimal
 * and the private Text helper. It writes each column through SetValue, which turns the wrapper's
 * base value into the column's type or into DBNull. The typed row class works only because
 * DPHDataTable overrides NewRowFromBuilder, so every row the table creates is a DPHRow and the
 * casts in the indexer and enumerator hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// VAT rates valid in one month (table DPH, one row), as GEkoSazbyDPH selects them from vas.ekocdap: the basic rate
    /// (Z_), the first (S_) and second (S2_) reduced rate, each with its percentage, text and months from/to (yyyyMM).
    /// </summary>
    [Serializable]
    public class DPHDataSet : GDataSet
    {
        /// <summary>
        /// Built once in the constructor and added to Tables; the DPH property returns this same
        /// instance.
        /// </summary>
        private DPHDataTable tableDPH;

        public DPHDataSet() : base("DPHDataSet")
        {
            tableDPH = new DPHDataTable();
            Tables.Add(tableDPH);
        }

        /// <summary>
        /// Chaining to this() creates and registers the DPH table first, so the typed table already
        /// exists when ReadSerializedData runs.
        /// </summary>
        protected DPHDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DPHDataTable DPH
        {
            get { return tableDPH; }
        }

        [Serializable]
        public class DPHDataTable : DataTable, IEnumerable<DPHRow>
        {
            public DPHDataTable() : base("DPH")
            {
                // The loop adds the same four columns per prefix, giving the order S_datumOd,
                // S_datumDo, S_DPH, S_DPH_txt, then the S2_ group and the Z_ group; the property
                // names in DPHRow must match these generated names exactly.
                foreach (string prefix in new[] { "S_", "S2_", "Z_" })
                {
                    // MaxLength 6 fits a yyyyMM month exactly; assigning a string of seven
                    // characters makes the column throw ArgumentException.
                    Columns.Add(new DataColumn(prefix + "datumOd", typeof(string)) { MaxLength = 6 });
                    Columns.Add(new DataColumn(prefix + "datumDo", typeof(string)) { MaxLength = 6 });
                    Columns.Add(new DataColumn(prefix + "DPH", typeof(decimal)));
                    Columns.Add(new DataColumn(prefix + "DPH_txt", typeof(string)));
                }
            }

            protected DPHDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a DPHRow; an
            /// index outside 0..Count-1 throws from Rows.
            /// </summary>
            public DPHRow this[int index]
            {
                get { return (DPHRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Yields rows lazily in the order of Rows; changing Rows during the loop breaks the
            /// enumeration as with any DataRowCollection.
            /// </summary>
            public IEnumerator<DPHRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DPHRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through CreateInstance, so copies keep
            /// this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DPHDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DPHRow(builder);
            }

            /// <summary>
            /// Lets DataTable build arrays of DPHRow, for example the result of Select, instead of
            /// plain DataRow arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DPHRow);
            }
        }

        public class DPHRow : GDataRow
        {
            internal DPHRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString S_datumOd { get { return Text("S_datumOd"); } set { SetValue("S_datumOd", value); } }
            public GString S_datumDo { get { return Text("S_datumDo"); } set { SetValue("S_datumDo", value); } }
            public GDecimal S_DPH { get { return GDecimal.Parse(this["S_DPH"]); } set { SetValue("S_DPH", value); } }
            public GString S_DPH_txt { get { return Text("S_DPH_txt"); } set { SetValue("S_DPH_txt", value); } }
            public GString S2_datumOd { get { return Text("S2_datumOd"); } set { SetValue("S2_datumOd", value); } }
            public GString S2_datumDo { get { return Text("S2_datumDo"); } set { SetValue("S2_datumDo", value); } }
            public GDecimal S2_DPH { get { return GDecimal.Parse(this["S2_DPH"]); } set { SetValue("S2_DPH", value); } }
            public GString S2_DPH_txt { get { return Text("S2_DPH_txt"); } set { SetValue("S2_DPH_txt", value); } }
            public GString Z_datumOd { get { return Text("Z_datumOd"); } set { SetValue("Z_datumOd", value); } }
            public GString Z_datumDo { get { return Text("Z_datumDo"); } set { SetValue("Z_datumDo", value); } }
            public GDecimal Z_DPH { get { return GDecimal.Parse(this["Z_DPH"]); } set { SetValue("Z_DPH", value); } }
            public GString Z_DPH_txt { get { return Text("Z_DPH_txt"); } set { SetValue("Z_DPH_txt", value); } }

            private GString Text(string column)
            {
                // A string column without MaxLength reports -1, and Math.Max turns that into 0, so
                // the date columns pass 6 and the three _DPH_txt columns pass 0.
                return GString.Parse(this[column], Math.Max(Table.Columns[column].MaxLength, 0), true);
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GDecimal whose base value is 21 is stored as decimal 21 in S_DPH; a
                // base value that cannot be converted makes Convert.ChangeType throw.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
