/*
 * Holds classification letters in one Seznam table of five columns: the one-character code cfu
 * with its text, the short k_v, the string k_s and the one-character tyi. Each string column's
 * length is set on the DataColumn and repeated by the GLength attribute on the matching SeznamRow
 * property. Each getter passes the column's MaxLength to GString.Parse. Rows are made with
 * NewSeznamRow and added with AddSeznamRow, and NewRowFromBuilder keeps every row a SeznamRow so
 * the typed casts hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the classification letters (ekoccfu, table Seznam): the columns of GEkoccfuDto, which 016's GCfs selects.
    /// </summary>
    [Serializable]
    public class GEkoccfuDataSet : GDataSet
    {
        /// <summary>
        /// Created once and kept; the Seznam property returns this instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkoccfuDataSet() : base("GEkoccfuDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() builds the table first, so ReadSerializedData fills the typed Seznam table.
        /// </summary>
        protected GEkoccfuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // With MaxLength 1, assigning a two-character string such as "AB" makes the column
                // throw ArgumentException.
                Columns.Add(new DataColumn("cfu", typeof(string)) { MaxLength = 1 });
                // The 50 here and GLength(50, 0) on cfu_txt state the same limit and must be
                // changed together.
                Columns.Add(new DataColumn("cfu_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_s", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("tyi", typeof(string)) { MaxLength = 1 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DataColumn cfuColumn => Columns["cfu"];
            public DataColumn cfu_txtColumn => Columns["cfu_txt"];
            public DataColumn k_vColumn => Columns["k_v"];
            public DataColumn k_sColumn => Columns["k_s"];
            public DataColumn tyiColumn => Columns["tyi"];

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The new row is detached and holds DBNull in every column until its properties are
            /// set and it is added.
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

            /// <summary>
            /// Clone and Copy create their table through this method, so copied tables stay
            /// SeznamDataTable.
            /// </summary>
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

            /// <summary>
            /// GLength repeats the column's MaxLength of 1, while the getter takes the limit from
            /// the column itself.
            /// </summary>
            [GLength(1, 0)]
            public GString cfu
            {
                get { return GString.Parse(this["cfu"], Table.Columns["cfu"].MaxLength, true); }
                set { SetValue("cfu", value); }
            }

            [GLength(50, 0)]
            public GString cfu_txt
            {
                get { return GString.Parse(this["cfu_txt"], Table.Columns["cfu_txt"].MaxLength, true); }
                set { SetValue("cfu_txt", value); }
            }

            public GInt16 k_v
            {
                // An unset k_v holds DBNull, and this raw value is what GInt16.Parse receives.
                get { return GInt16.Parse(this["k_v"], true); }
                set { SetValue("k_v", value); }
            }

            [GLength(15, 0)]
            public GString k_s
            {
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            [GLength(1, 0)]
            public GString tyi
            {
                get { return GString.Parse(this["tyi"], Table.Columns["tyi"].MaxLength, true); }
                set { SetValue("tyi", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: assigning a GString holding "A" to cfu stores "A"; a null wrapper
                // stores DBNull, and a longer text is rejected by the column's MaxLength.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
