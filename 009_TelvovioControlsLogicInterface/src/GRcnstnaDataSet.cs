/*
 * Defines the thirteen-column Seznam table used by this GDataSet and the SeznamRow view that reads
 * and writes it through GString, GInt16, GDate and GDateTime wrappers. The DataSet constructor
 * builds the table, which creates its columns, and registers it. The serialization constructor
 * chains to the DataSet constructor before reading, so the same table instance is always present.
 * Every SeznamRow setter passes through SetValue, which maps null or IsNull to DBNull and
 * otherwise converts the wrapper's DbValue to the column's DataType. The getters parse the current
 * cell on every read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list rcnstna (table Seznam): the columns that GReaderRcnstna reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GRcnstnaDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GRcnstnaDataSet() : base("GRcnstnaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GRcnstnaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // this() has already added the Seznam table at this point, so the serialized data
            // finds the table it belongs to.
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
                Columns.Add(new DataColumn("ixs_tna", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ktg_tna", typeof(short)));
                Columns.Add(new DataColumn("ktg_tna_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ixs_zpz", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                // dat_od and dat_do are DateTime columns, but their row properties use GDate.
                // Writing goes through Convert.ChangeType to DateTime, and reading goes through
                // GDate.Parse on the stored DateTime.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("priz_nah", typeof(short)));
                // kod_tna allows at most 16 characters, and the DataTable throws ArgumentException
                // when a longer string is assigned. Its getter passes the same 16 to
                // GString.Parse.
                Columns.Add(new DataColumn("kod_tna", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast is valid for every row because NewRowFromBuilder makes every row a
            /// SeznamRow. A position outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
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
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// The iterator is deferred and walks Rows as it advances, so it sees the rows present
            /// while the enumeration runs.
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

            /// <summary>
            /// This is the single place where row objects are created, for NewSeznamRow and for
            /// rows built by DataTable itself, so the typed row class is always used.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Reports the same row class that NewRowFromBuilder builds, so the two overrides
            /// agree.
            /// </summary>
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

            [GLength(12, 0)]
            public GString ixs_tna
            {
                get { return GString.Parse(this["ixs_tna"], Table.Columns["ixs_tna"].MaxLength, true); }
                set { SetValue("ixs_tna", value); }
            }

            public GInt16 ktg_tna
            {
                get { return GInt16.Parse(this["ktg_tna"]); }
                set { SetValue("ktg_tna", value); }
            }

            [GLength(50, 0)]
            public GString ktg_tna_txt
            {
                get { return GString.Parse(this["ktg_tna_txt"], Table.Columns["ktg_tna_txt"].MaxLength, true); }
                set { SetValue("ktg_tna_txt", value); }
            }

            [GLength(12, 0)]
            public GString ixs_zpz
            {
                get { return GString.Parse(this["ixs_zpz"], Table.Columns["ixs_zpz"].MaxLength, true); }
                set { SetValue("ixs_zpz", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            /// <summary>
            /// The getter hands the stored DateTime cell to GDate.Parse, and the setter writes the
            /// wrapper back through SetValue into the DateTime column.
            /// </summary>
            public GDate dat_od
            {
                get { return GDate.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 priz_nah
            {
                get { return GInt16.Parse(this["priz_nah"]); }
                set { SetValue("priz_nah", value); }
            }

            /// <summary>
            /// The GLength value must match the MaxLength given when the column is added, since the
            /// getter takes the limit from the column.
            /// </summary>
            [GLength(16, 0)]
            public GString kod_tna
            {
                get { return GString.Parse(this["kod_tna"], Table.Columns["kod_tna"].MaxLength, true); }
                set { SetValue("kod_tna", value); }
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
                // Worked example: setting priz_nah with a DbValue of 1 stores the short 1. A
                // DbValue that cannot convert, such as text for a short column, throws
                // FormatException or InvalidCastException, and the row keeps its previous value.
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
