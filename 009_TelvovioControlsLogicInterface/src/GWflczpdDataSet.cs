/*
 * Holds one list as a single table named Seznam with eleven columns: seven short columns and four
 * string columns, two of them length-limited. Rows are read and written through typed SeznamRow
 * properties. The table constructor declares every column by name, and each row accessor looks its
 * column up by the same string on every call, so no column fields are cached and deserialization
 * needs no rebinding. Writes go through SetValue, which converts the wrapped value to the column's
 * type. Reads pass the column's MaxLength to GString.Parse, so the limits declared in the
 * constructor drive both writing and reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflczpd (table Seznam): the columns that GReaderWflczpd reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflczpdDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GWflczpdDataSet() : base("GWflczpdDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GWflczpdDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("zpusob_dor", typeof(short)));
                // A string over 50 characters written to zpusob_dor_txt throws. The GLength
                // attribute on the row property repeats the 50 and must change with it.
                Columns.Add(new DataColumn("zpusob_dor_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("povol_sl", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("ktg_zp_dor", typeof(short)));
                Columns.Add(new DataColumn("priz_pro_doruc", typeof(short)));
                Columns.Add(new DataColumn("priz_pro_odes", typeof(short)));
                // ixs_su_evyp and ixs_fun_evyp get no MaxLength, so it stays at the default -1,
                // writes to them are not length-checked, and their getters pass -1 to
                // GString.Parse.
                Columns.Add(new DataColumn("ixs_su_evyp", typeof(string)));
                Columns.Add(new DataColumn("ixs_fun_evyp", typeof(string)));
                Columns.Add(new DataColumn("zpusob_dor_rsx", typeof(short)));
            }

            /// <summary>
            /// The base constructor restores all eleven columns, and since rows find them by name
            /// nothing else needs binding.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Rows[index] throws IndexOutOfRangeException for an index outside 0 to Count - 1.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // NewRow goes through NewRowFromBuilder, so the cast holds; the new row is
                // detached until AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Each row is cast lazily as the enumeration advances; the cast holds because
                // NewRowFromBuilder creates SeznamRow.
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
                // This is how the table makes every row a SeznamRow, including rows from NewRow
                // and rows restored by the base class.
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

            public GInt16 zpusob_dor
            {
                get { return GInt16.Parse(this["zpusob_dor"]); }
                set { SetValue("zpusob_dor", value); }
            }

            [GLength(50, 0)]
            public GString zpusob_dor_txt
            {
                get { return GString.Parse(this["zpusob_dor_txt"], Table.Columns["zpusob_dor_txt"].MaxLength, true); }
                set { SetValue("zpusob_dor_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(100, 0)]
            public GString povol_sl
            {
                // povol_sl is limited to 100 characters by its column, and the GLength attribute
                // above repeats that limit.
                get { return GString.Parse(this["povol_sl"], Table.Columns["povol_sl"].MaxLength, true); }
                set { SetValue("povol_sl", value); }
            }

            public GInt16 ktg_zp_dor
            {
                get { return GInt16.Parse(this["ktg_zp_dor"]); }
                set { SetValue("ktg_zp_dor", value); }
            }

            public GInt16 priz_pro_doruc
            {
                get { return GInt16.Parse(this["priz_pro_doruc"]); }
                set { SetValue("priz_pro_doruc", value); }
            }

            public GInt16 priz_pro_odes
            {
                get { return GInt16.Parse(this["priz_pro_odes"]); }
                set { SetValue("priz_pro_odes", value); }
            }

            public GString ixs_su_evyp
            {
                get { return GString.Parse(this["ixs_su_evyp"], Table.Columns["ixs_su_evyp"].MaxLength, true); }
                set { SetValue("ixs_su_evyp", value); }
            }

            public GString ixs_fun_evyp
            {
                get { return GString.Parse(this["ixs_fun_evyp"], Table.Columns["ixs_fun_evyp"].MaxLength, true); }
                set { SetValue("ixs_fun_evyp", value); }
            }

            public GInt16 zpusob_dor_rsx
            {
                get { return GInt16.Parse(this["zpusob_dor_rsx"]); }
                set { SetValue("zpusob_dor_rsx", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // ChangeType stores the value in the column's type. For example, an int 2 set on
                // aktivita becomes short 2, and an int 40000 throws OverflowException. A string
                // value for povol_sl passes through unchanged, and the row then rejects it if it
                // exceeds 100 characters. Byte arrays skip ChangeType because arrays do not
                // implement IConvertible.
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
