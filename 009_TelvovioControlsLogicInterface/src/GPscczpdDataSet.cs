/*
 * Keeps one three-column table, named Seznam, inside a GDataSet: zp_dopr and k_v as shorts and
 * zp_dopr_txt as a string of up to 50 characters. The constructor builds and registers the table,
 * and the table's overrides make every row it creates a SeznamRow, so the typed indexer,
 * NewSeznamRow and the enumerator can cast. Row properties parse values on read and convert them
 * through SetValue on write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pscczpd (table Seznam): the columns that GReaderPscczpd reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPscczpdDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor and returned unchanged by the Seznam property.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GPscczpdDataSet() : base("GPscczpdDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GPscczpdDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// Other datasets also name their table Seznam, but this SeznamDataTable is nested in
            /// GPscczpdDataSet and is a distinct type, so its rows cannot be cast to another
            /// dataset's SeznamRow.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("zp_dopr", typeof(short)));
                Columns.Add(new DataColumn("zp_dopr_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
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
                // Takes rows from NewSeznamRow of this table; a row already in a table throws
                // ArgumentException.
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
                // Every row the table creates comes through here, which keeps the SeznamRow casts
                // in this table valid.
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

            public GInt16 zp_dopr
            {
                get { return GInt16.Parse(this["zp_dopr"]); }
                set { SetValue("zp_dopr", value); }
            }

            [GLength(50, 0)]
            public GString zp_dopr_txt
            {
                get { return GString.Parse(this["zp_dopr_txt"], Table.Columns["zp_dopr_txt"].MaxLength, true); }
                set { SetValue("zp_dopr_txt", value); }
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
                // zp_dopr and k_v are stored as short after Convert.ChangeType, so 40000 throws
                // OverflowException; a zp_dopr_txt longer than 50 characters is rejected by the
                // column.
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
