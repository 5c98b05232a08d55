/*
 * Keeps a single seven-column table in a GDataSet: three shorts and four strings, each string with
 * a length limit. Callers build rows with NewSeznamRow, set the properties and then call
 * AddSeznamRow. The table overrides ensure every row DataTable creates is a SeznamRow. Reads hand
 * the raw cell and the column's MaxLength to GString.Parse, or the raw cell to GInt16.Parse.
 * Writes go through SetValue, which turns null or IsNull values into DBNull.Value and converts the
 * rest to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoczak (table Seznam): the columns that GReaderEkoczak.Generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoczakDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkoczakDataSet() : base("GEkoczakDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkoczakDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// Resolved by name on every access, so it returns whatever zak_upr_txt column is
            /// currently in Columns.
            /// </summary>
            public DataColumn zak_upr_txtColumn => Columns["zak_upr_txt"];

            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("zak_upr", typeof(short)));
                Columns.Add(new DataColumn("zak_upr_txt", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("zak_upr_zkr", typeof(string)) { MaxLength = 50 });
                // rokmes_od and rokmes_do both allow at most 6 characters. A 6-character string is
                // accepted, while a 7-character one makes DataTable throw ArgumentException.
                Columns.Add(new DataColumn("rokmes_od", typeof(string)) { MaxLength = 6 });
                Columns.Add(new DataColumn("rokmes_do", typeof(string)) { MaxLength = 6 });
                Columns.Add(new DataColumn("typ_alg", typeof(short)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException outside 0 to Count - 1.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Counts rows marked Deleted until changes are accepted; reading their properties
            /// throws.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so this cast always succeeds. The row stays
            /// detached until AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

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

            public GInt16 zak_upr
            {
                get { return GInt16.Parse(this["zak_upr"]); }
                set { SetValue("zak_upr", value); }
            }

            [GLength(254, 0)]
            public GString zak_upr_txt
            {
                get { return GString.Parse(this["zak_upr_txt"], Table.Columns["zak_upr_txt"].MaxLength, true); }
                set { SetValue("zak_upr_txt", value); }
            }

            [GLength(50, 0)]
            public GString zak_upr_zkr
            {
                get { return GString.Parse(this["zak_upr_zkr"], Table.Columns["zak_upr_zkr"].MaxLength, true); }
                set { SetValue("zak_upr_zkr", value); }
            }

            /// <summary>
            /// The 6 matches the MaxLength given to rokmes_od in SeznamDataTable's constructor.
            /// </summary>
            [GLength(6, 0)]
            public GString rokmes_od
            {
                // GString.Parse receives the raw cell, which is DBNull.Value when empty, together
                // with the column's MaxLength of 6.
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            [GLength(6, 0)]
            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            public GInt16 typ_alg
            {
                get { return GInt16.Parse(this["typ_alg"]); }
                set { SetValue("typ_alg", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting rokmes_od from a value whose DbValue is a 7-character string
                // passes Convert.ChangeType unchanged. The assignment then throws
                // ArgumentException because of the 6-character limit. An int DbValue of 40000 for
                // typ_alg throws OverflowException before any assignment.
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
