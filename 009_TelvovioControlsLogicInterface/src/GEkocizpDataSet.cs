/*
 * Keeps the Seznam table in a DataSet whose rows are always SeznamRow. The table has three short
 * codes, k_v, a 3-character short text and three 50-character texts. The dataset constructor
 * builds and registers the table, and the serialization constructor runs the same setup before
 * ReadSerializedData. Row getters hand raw column values to GInt16.Parse or GString.Parse, with
 * each text column's own MaxLength. Setters route through SetValue, which writes DBNull for null
 * or IsNull values and converts others to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekocizp (table Seznam): the columns that GReaderEkocizp reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkocizpDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkocizpDataSet() : base("GEkocizpDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() creates tableSeznam and registers it before ReadSerializedData runs.
        /// </summary>
        protected GEkocizpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("zp", typeof(short)));
                // MaxLength is enforced on assignment: "ABC" fits zp_zkr, while "ABCD" throws
                // ArgumentException. GLength(3, 0) on the property carries the same limit.
                Columns.Add(new DataColumn("zp_zkr", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("zp_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("s_prijem", typeof(short)));
                Columns.Add(new DataColumn("s_vydaj", typeof(short)));
                // zp_txt, zp_txt_v and zp_txt_p each allow 50 characters, and each is paired with
                // a GLength(50, 0) on its row property that should stay equal.
                Columns.Add(new DataColumn("zp_txt_v", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zp_txt_p", typeof(string)) { MaxLength = 50 });
            }

            /// <summary>
            /// The serialized table supplies the columns through the base constructor, so the
            /// column list above is not run here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast holds because rows come from NewRowFromBuilder. An index at or past
                // Count throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException if the row already belongs to this or another
                // table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows are cast lazily during iteration, and modifying Rows inside the loop throws
                // InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this method, so copies are
                // SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // The table allocates row arrays, such as Select results, from this type.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 zp
            {
                get { return GInt16.Parse(this["zp"]); }
                set { SetValue("zp", value); }
            }

            [GLength(3, 0)]
            public GString zp_zkr
            {
                // The parse length is read from the column on every call, 3 here, so it follows
                // the table definition.
                get { return GString.Parse(this["zp_zkr"], Table.Columns["zp_zkr"].MaxLength, true); }
                set { SetValue("zp_zkr", value); }
            }

            [GLength(50, 0)]
            public GString zp_txt
            {
                get { return GString.Parse(this["zp_txt"], Table.Columns["zp_txt"].MaxLength, true); }
                set { SetValue("zp_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 s_prijem
            {
                get { return GInt16.Parse(this["s_prijem"]); }
                set { SetValue("s_prijem", value); }
            }

            public GInt16 s_vydaj
            {
                get { return GInt16.Parse(this["s_vydaj"]); }
                set { SetValue("s_vydaj", value); }
            }

            [GLength(50, 0)]
            public GString zp_txt_v
            {
                get { return GString.Parse(this["zp_txt_v"], Table.Columns["zp_txt_v"].MaxLength, true); }
                set { SetValue("zp_txt_v", value); }
            }

            [GLength(50, 0)]
            public GString zp_txt_p
            {
                get { return GString.Parse(this["zp_txt_p"], Table.Columns["zp_txt_p"].MaxLength, true); }
                set { SetValue("zp_txt_p", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an int DbValue of 1 is stored in s_prijem as short 1. A value outside
                // -32768..32767 throws OverflowException from Convert.ChangeType and leaves the
                // column as it was.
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
