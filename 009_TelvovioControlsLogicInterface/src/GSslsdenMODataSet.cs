/*
 * Holds one list in a DataSet with one Seznam table: string columns of 7, 10 and 254 characters
 * and two short columns. Reading a SeznamRow property wraps the raw cell, DBNull included, in a
 * GString or GInt16, and each string read is limited by its column's MaxLength. Writing goes
 * through SetValue into the column's type. New rows come from NewSeznamRow and join the table only
 * through AddSeznamRow, and the table's overrides keep clones and new rows typed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list sslsdenmo (table Seznam): the columns that GReaderSslsdenMO reads and GSslsdenMO selects.
    /// </summary>
    [Serializable]
    public class GSslsdenMODataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GSslsdenMODataSet() : base("GSslsdenMODataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the Seznam table exists when ReadSerializedData is applied.
        /// </summary>
        protected GSslsdenMODataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The getters read these MaxLength values back, so the limit given to
                // GString.Parse is 7 for sslden, 10 for zkratka and 254 for nazev.
                Columns.Add(new DataColumn("sslden", typeof(string)) { MaxLength = 7 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("priz_den_cj", typeof(short)));
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized data.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row from NewRow is detached: its cells hold DBNull until set, and it does
                // not count in Count until it is added.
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
                // DataTable.Clone and Copy create their result here, so the copy is again a
                // SeznamDataTable.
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

            [GLength(7, 0)]
            public GString sslden
            {
                // The GLength value above and the column's MaxLength are both 7; the getter uses
                // the column's value.
                get { return GString.Parse(this["sslden"], Table.Columns["sslden"].MaxLength, true); }
                set { SetValue("sslden", value); }
            }

            [GLength(10, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(254, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 priz_den_cj
            {
                get { return GInt16.Parse(this["priz_den_cj"]); }
                set { SetValue("priz_den_cj", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] skips Convert.ChangeType, which works only with IConvertible values. For
                // aktivita, a DbValue of int 1 is stored as short 1, while int 100000 throws
                // OverflowException and leaves the cell as it was.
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
