/*
 * Defines a typed DataSet with a single table, Seznam, of eleven nullable columns, which are read
 * and written through SeznamRow's typed properties. SeznamDataTable sets the schema and makes
 * every row it creates a SeznamRow, so its indexer and enumerator can cast safely. Writes go
 * through the private SetValue, which turns a null value into DBNull and converts anything else to
 * the column's type. Rows are made with NewSeznamRow and then attached with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Owners of a schedule (vas.uctvroz or vas.uctvrns with the centre's name, table Seznam): the columns of GUctvrozNZDto that GRozvrh selects.
    /// </summary>
    [Serializable]
    public class GUctvrozDataSet : GDataSet
    {
        /// <summary>
        /// This is the single table. It is assigned once in the constructor and returned by Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GUctvrozDataSet() : base("GUctvrozDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the table exists and is in Tables before ReadSerializedData fills
        /// it.
        /// </summary>
        protected GUctvrozDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The column order here fixes the positions in ItemArray, from ixs_roz at 0 to
                // zkratka at 10.
                Columns.Add(new DataColumn("ixs_roz", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                // nazev and zkratka get no MaxLength, so it stays -1. Their getters then pass -1
                // to GString.Parse, and their properties carry no GLength attribute.
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks up its column by name on every call. An unknown name gives null.
            /// </summary>
            public DataColumn ixs_rozColumn => Columns["ixs_roz"];
            public DataColumn icoColumn => Columns["ico"];
            public DataColumn ucsColumn => Columns["ucs"];
            public DataColumn rokColumn => Columns["rok"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn dat_odColumn => Columns["dat_od"];
            public DataColumn dat_doColumn => Columns["dat_do"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn zkratkaColumn => Columns["zkratka"];

            public SeznamRow this[int index]
            {
                // The cast holds for rows that NewRowFromBuilder created. An index that is out of
                // range throws.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached and all its columns are DBNull until they are set.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // A row that is already in a table cannot be added again; the call throws
                // ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Deleted rows that are still pending are yielded too. Changing Rows during the
                // loop throws InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy use this method to get a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // All rows of the table are built here, which is why they are all SeznamRow.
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

            [GLength(12, 0)]
            public GString ixs_roz
            {
                // GString.Parse gets the column's MaxLength, which is 12 for ixs_roz.
                get { return GString.Parse(this["ixs_roz"], Table.Columns["ixs_roz"].MaxLength, true); }
                set { SetValue("ixs_roz", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(12, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GInt16 rok
            {
                // rok and aktivita are short columns and are parsed as GInt16 without a length.
                get { return GInt16.Parse(this["rok"], true); }
                set { SetValue("rok", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            public GDate dat_od
            {
                // The DateTime columns dat_od and dat_do are read as GDate, while dat_zmena is
                // read as GDateTime.
                get { return GDate.Parse(this["dat_od"], true); }
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"], true); }
                set { SetValue("dat_do", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"], true); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString nazev
            {
                // The MaxLength passed here is -1, because this column has no limit set.
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: assigning a GInt16 to aktivita converts its DbValue to short. A value
                // that Convert.ChangeType cannot convert throws, and the column is left unchanged.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
