/*
 * Holds one DataTable named Seznam with eleven columns: five length-limited strings, four shorts
 * and two decimals. It gives typed access to the table's rows. The outer set creates the table
 * once and returns it through Seznam, and the table creates each row as a SeznamRow. Row
 * properties parse their columns into GString, GInt16 or GDecimal on read. On write they go
 * through SetValue, which stores DBNull for a missing value and converts anything else to the
 * column's data type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list majscim (table Seznam): the columns that GReaderMajscim reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GMajscimDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the default constructor; deserialization runs that constructor first,
        /// so the field is set on both paths.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GMajscimDataSet() : base("GMajscimDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() builds the table and adds it to Tables before ReadSerializedData is called.
        /// </summary>
        protected GMajscimDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // String getters read these MaxLength values back for GString.Parse, and each
                // equals the GLength attribute on its property, so change both together.
                Columns.Add(new DataColumn("mat_cis", typeof(string)) { MaxLength = 20 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("skp", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("mj", typeof(string)) { MaxLength = 5 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("distribuce", typeof(short)));
                // pmj_min and pmj_max are decimal columns with no length; their getters pass the
                // raw value to GDecimal.Parse.
                Columns.Add(new DataColumn("pmj_min", typeof(decimal)));
                Columns.Add(new DataColumn("pmj_max", typeof(decimal)));
                Columns.Add(new DataColumn("dan_typ", typeof(short)));
                Columns.Add(new DataColumn("typ_rp", typeof(short)));
                Columns.Add(new DataColumn("typ_rp_txt", typeof(string)) { MaxLength = 50 });
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized schema instead of the
            /// list in the default constructor.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast holds because NewRowFromBuilder creates every row of this table as a
                // SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached until AddSeznamRow adds it to the table.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Each row is cast only when the caller's enumeration reaches it.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable calls this to clone or copy, so the copy is again a SeznamDataTable.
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

            [GLength(20, 0)]
            public GString mat_cis
            {
                get { return GString.Parse(this["mat_cis"], Table.Columns["mat_cis"].MaxLength, true); }
                set { SetValue("mat_cis", value); }
            }

            [GLength(254, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(15, 0)]
            public GString skp
            {
                get { return GString.Parse(this["skp"], Table.Columns["skp"].MaxLength, true); }
                set { SetValue("skp", value); }
            }

            [GLength(5, 0)]
            public GString mj
            {
                // Example: mj passes its column's MaxLength of 5 to GString.Parse, the shortest
                // length in this table.
                get { return GString.Parse(this["mj"], Table.Columns["mj"].MaxLength, true); }
                set { SetValue("mj", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 distribuce
            {
                get { return GInt16.Parse(this["distribuce"]); }
                set { SetValue("distribuce", value); }
            }

            public GDecimal pmj_min
            {
                get { return GDecimal.Parse(this["pmj_min"]); }
                set { SetValue("pmj_min", value); }
            }

            public GDecimal pmj_max
            {
                get { return GDecimal.Parse(this["pmj_max"]); }
                set { SetValue("pmj_max", value); }
            }

            public GInt16 dan_typ
            {
                get { return GInt16.Parse(this["dan_typ"]); }
                set { SetValue("dan_typ", value); }
            }

            public GInt16 typ_rp
            {
                get { return GInt16.Parse(this["typ_rp"]); }
                set { SetValue("typ_rp", value); }
            }

            [GLength(50, 0)]
            public GString typ_rp_txt
            {
                get { return GString.Parse(this["typ_rp_txt"], Table.Columns["typ_rp_txt"].MaxLength, true); }
                set { SetValue("typ_rp_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: if DbValue is the double 2.5 for pmj_min, Convert.ChangeType stores the
                // decimal 2.5. For a short column such as dan_typ, an out-of-range number throws
                // OverflowException.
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
