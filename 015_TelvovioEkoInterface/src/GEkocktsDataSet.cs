/*
 * Holds classification categories in one Seznam table of four string columns. They are the
 * category code ktg_sax and its version verze_ktg_sax, 12 characters each, the 50-character text
 * and the one-character letter cfu. cfu has the same one-character width as the cfu columns in
 * GEkoccfuDataSet and GEkodcfuDataSet. SeznamRow reads each column through GString.Parse with the
 * column's MaxLength and writes through SetValue. Rows come from NewSeznamRow and are appended by
 * AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the classification categories (ekockts, table Seznam): the columns of GEkocktsDto, which 016's GEkoOpen and GCfs select.
    /// </summary>
    [Serializable]
    public class GEkocktsDataSet : GDataSet
    {
        /// <summary>
        /// Registered in Tables by the constructor; the Seznam property returns this same instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkocktsDataSet() : base("GEkocktsDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the typed table exists before ReadSerializedData fills it.
        /// </summary>
        protected GEkocktsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ktg_sax and verze_ktg_sax share the width 12, so a value that fits one fits the
                // other; a thirteen-character value throws ArgumentException on assignment.
                Columns.Add(new DataColumn("ktg_sax", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ktg_sax_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("cfu", typeof(string)) { MaxLength = 1 });
                Columns.Add(new DataColumn("verze_ktg_sax", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each of these properties looks the column up by name when it is read.
            /// </summary>
            public DataColumn ktg_saxColumn => Columns["ktg_sax"];
            public DataColumn ktg_sax_txtColumn => Columns["ktg_sax_txt"];
            public DataColumn cfuColumn => Columns["cfu"];
            public DataColumn verze_ktg_saxColumn => Columns["verze_ktg_sax"];

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The cast succeeds because NewRow builds rows through NewRowFromBuilder below.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows lazily in the order of Rows, including deleted rows, which stay there
            /// until AcceptChanges; reading a property of such a row throws
            /// DeletedRowInaccessibleException.
            /// </summary>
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

            /// <summary>
            /// GLength(12, 0) mirrors the MaxLength of 12 set on the column.
            /// </summary>
            [GLength(12, 0)]
            public GString ktg_sax
            {
                get { return GString.Parse(this["ktg_sax"], Table.Columns["ktg_sax"].MaxLength, true); }
                set { SetValue("ktg_sax", value); }
            }

            [GLength(50, 0)]
            public GString ktg_sax_txt
            {
                get { return GString.Parse(this["ktg_sax_txt"], Table.Columns["ktg_sax_txt"].MaxLength, true); }
                set { SetValue("ktg_sax_txt", value); }
            }

            [GLength(1, 0)]
            public GString cfu
            {
                get { return GString.Parse(this["cfu"], Table.Columns["cfu"].MaxLength, true); }
                set { SetValue("cfu", value); }
            }

            [GLength(12, 0)]
            public GString verze_ktg_sax
            {
                get { return GString.Parse(this["verze_ktg_sax"], Table.Columns["verze_ktg_sax"].MaxLength, true); }
                set { SetValue("verze_ktg_sax", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GString with IsNull true writes DBNull.Value to verze_ktg_sax; any
                // other value has its DbValue converted to string.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
