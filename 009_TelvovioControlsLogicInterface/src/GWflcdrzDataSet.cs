/*
 * Holds the list wflcdrz as a DataSet with one table, Seznam, of eleven columns: six shorts and
 * five strings with maximum lengths. SeznamRow exposes the cells as GInt16 or GString. Its string
 * getters take their limit from the column's MaxLength, and all setters go through SetValue.
 * SeznamDataTable overrides the row factory hooks so every row is a SeznamRow, which the casts in
 * its indexer, NewSeznamRow and enumerator depend on. Construction adds the table to the set
 * before any serialized data is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflcdrz (table Seznam): the columns that GReaderWflcdrz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflcdrzDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor and returned by Seznam, so both refer to the table held
        /// in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GWflcdrzDataSet() : base("GWflcdrzDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so ReadSerializedData finds Seznam already added.
        /// </summary>
        protected GWflcdrzDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // String limits range from 5 for druh_zas_zkr to 254 for k_xml, and a longer
                // string is rejected when assigned. The six short columns keep the default of -1
                // for MaxLength.
                Columns.Add(new DataColumn("druh_zas", typeof(short)));
                Columns.Add(new DataColumn("druh_zas_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("druh_zas_zkr", typeof(string)) { MaxLength = 5 });
                Columns.Add(new DataColumn("priz_zahr", typeof(short)));
                Columns.Add(new DataColumn("priz_doruc", typeof(short)));
                Columns.Add(new DataColumn("filtr_format", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("povol_sl", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("druh_zas_rsx", typeof(short)));
            }

            /// <summary>
            /// The DataTable base rebuilds the columns from the serialized state; the constructor
            /// above is not called on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Every row comes from NewRowFromBuilder, so the cast holds; an index outside
                // 0..Count-1 throws from DataRowCollection.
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
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields each row in collection order as a SeznamRow.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable calls this for Clone and Copy, so copies keep this table type.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow and the rows created while loading both come through here as SeznamRow.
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

            public GInt16 druh_zas
            {
                get { return GInt16.Parse(this["druh_zas"]); }
                set { SetValue("druh_zas", value); }
            }

            [GLength(50, 0)]
            public GString druh_zas_txt
            {
                // GString.Parse receives the column's MaxLength, 50 for druh_zas_txt, so the
                // getter and the column share one limit.
                get { return GString.Parse(this["druh_zas_txt"], Table.Columns["druh_zas_txt"].MaxLength, true); }
                set { SetValue("druh_zas_txt", value); }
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

            [GLength(254, 0)]
            public GString k_xml
            {
                // k_xml has the largest limit in the table, 254, taken from its column.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            [GLength(5, 0)]
            public GString druh_zas_zkr
            {
                // druh_zas_zkr has the smallest limit, 5; assigning a six-character string is
                // rejected by the column.
                get { return GString.Parse(this["druh_zas_zkr"], Table.Columns["druh_zas_zkr"].MaxLength, true); }
                set { SetValue("druh_zas_zkr", value); }
            }

            public GInt16 priz_zahr
            {
                // priz_zahr, priz_doruc and druh_zas_rsx are short cells, and each one, or DBNull,
                // goes to GInt16.Parse unchanged.
                get { return GInt16.Parse(this["priz_zahr"]); }
                set { SetValue("priz_zahr", value); }
            }

            public GInt16 priz_doruc
            {
                get { return GInt16.Parse(this["priz_doruc"]); }
                set { SetValue("priz_doruc", value); }
            }

            [GLength(50, 0)]
            public GString filtr_format
            {
                get { return GString.Parse(this["filtr_format"], Table.Columns["filtr_format"].MaxLength, true); }
                set { SetValue("filtr_format", value); }
            }

            [GLength(100, 0)]
            public GString povol_sl
            {
                // povol_sl passes its column limit of 100 to Parse.
                get { return GString.Parse(this["povol_sl"], Table.Columns["povol_sl"].MaxLength, true); }
                set { SetValue("povol_sl", value); }
            }

            public GInt16 druh_zas_rsx
            {
                get { return GInt16.Parse(this["druh_zas_rsx"]); }
                set { SetValue("druh_zas_rsx", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For a short column such as druh_zas, a DbValue of int 2 becomes (short)2. A
                // value beyond -32768..32767 makes ChangeType throw OverflowException before the
                // cell is written.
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
