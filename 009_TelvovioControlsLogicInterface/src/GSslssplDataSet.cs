/*
 * Holds one list in a DataSet with one Seznam table of twelve columns: strings with fixed
 * MaxLength values, two shorts and three DateTime columns. On read, each SeznamRow property wraps
 * the raw cell in a GString, GInt16, GDate or GDateTime. On write it hands the value to SetValue,
 * which stores DBNull or converts the value to the column's type. dat_od, dat_do and dat_zmena all
 * sit on DateTime columns, so only the wrapper type differs between them. New rows are created
 * detached with NewSeznamRow and attached with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list sslsspl (table Seznam): the columns that sslsspl.g_read reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSslssplDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GSslssplDataSet() : base("GSslssplDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The chained this() builds the Seznam table before ReadSerializedData runs on it.
        /// </summary>
        protected GSslssplDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Each string column's MaxLength here is the limit its getter passes to
                // GString.Parse: 254 for spis_pl and popis, 50 for poznamka and nazev, 12 for
                // zmenu_prov and ixs_tre, and 4 for lic.
                Columns.Add(new DataColumn("spis_pl", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("lic", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("arw", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                // No default values are set, so in a new row these three date cells start as
                // DBNull.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("ixs_tre", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast is valid because NewRowFromBuilder builds every row as a SeznamRow; an
                // index outside the rows throws IndexOutOfRangeException from DataRowCollection.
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
                // Attaches a row made by NewSeznamRow; DataRowCollection.Add rejects a row that
                // already belongs to the table with ArgumentException.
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
                // DataTable.Clone and Copy create their result here, so it is again a
                // SeznamDataTable with typed rows.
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

            [GLength(254, 0)]
            public GString spis_pl
            {
                get { return GString.Parse(this["spis_pl"], Table.Columns["spis_pl"].MaxLength, true); }
                set { SetValue("spis_pl", value); }
            }

            [GLength(4, 0)]
            public GString lic
            {
                get { return GString.Parse(this["lic"], Table.Columns["lic"].MaxLength, true); }
                set { SetValue("lic", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 arw
            {
                get { return GInt16.Parse(this["arw"]); }
                set { SetValue("arw", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDate dat_od
            {
                // GDate.Parse gets the DateTime or DBNull stored in the cell; dat_zmena reads the
                // same kind of value as a GDateTime.
                get { return GDate.Parse(this["dat_od"]); }
                // The GDate goes through the same SetValue into a DateTime column, so its DbValue
                // must convert to DateTime, or ChangeType throws.
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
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

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(254, 0)]
            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            [GLength(12, 0)]
            public GString ixs_tre
            {
                // As with every string getter here, the limit comes from the column: 12 for
                // ixs_tre, matching its GLength attribute.
                get { return GString.Parse(this["ixs_tre"], Table.Columns["ixs_tre"].MaxLength, true); }
                set { SetValue("ixs_tre", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] skips Convert.ChangeType, which works only on IConvertible values. If
                // dat_od's DbValue is a DateTime it is stored unchanged. For arw, an int 3 becomes
                // short 3, and a value out of short range throws OverflowException.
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
