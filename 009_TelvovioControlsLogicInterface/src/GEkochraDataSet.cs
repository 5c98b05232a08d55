/*
 * Keeps the Seznam table in a DataSet so that rows are created, cloned and enumerated as
 * SeznamRow. The table has a short code, a 50-character text, k_v and a 254-character k_xml text.
 * Construction builds and registers the table, and deserialization repeats that before
 * ReadSerializedData. Row properties parse column values with GInt16.Parse or GString.Parse, the
 * text ones using the column's MaxLength. They store values through SetValue, which clears the
 * column for null or IsNull values and converts the rest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekochra (table Seznam): the columns that GReaderEkochra reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkochraDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkochraDataSet() : base("GEkochraDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first so the table field and its Tables entry exist before
        /// ReadSerializedData.
        /// </summary>
        protected GEkochraDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("hra_pop", typeof(short)));
                // A 51-character hra_pop_txt throws ArgumentException on assignment; the 50 must
                // also match GLength(50, 0) on the property.
                Columns.Add(new DataColumn("hra_pop_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                // Likewise k_xml accepts at most 254 characters, matching GLength(254, 0), and a
                // 255-character string throws ArgumentException.
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// The base constructor rebuilds columns from the serialized data, so the public
            /// constructor's column list is not used on this path.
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
                // The row comes from NewRowFromBuilder, so the cast holds; it stays detached, and
                // unseen by Count and enumeration, until AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Each row is cast only when the caller advances, and changing Rows mid-loop
                // throws InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build their result here, so copies are SeznamDataTable too.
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

            public GInt16 hra_pop
            {
                get { return GInt16.Parse(this["hra_pop"]); }
                set { SetValue("hra_pop", value); }
            }

            [GLength(50, 0)]
            public GString hra_pop_txt
            {
                get { return GString.Parse(this["hra_pop_txt"], Table.Columns["hra_pop_txt"].MaxLength, true); }
                set { SetValue("hra_pop_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            [GLength(254, 0)]
            public GString k_xml
            {
                // The length passed is the column's MaxLength at call time, 254 with the table as
                // built here.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an int DbValue of 2 becomes short 2 in hra_pop, and a string DbValue
                // for k_xml is stored through Convert.ChangeType to string.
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
