/*
 * Holds the rows of one list in a single Seznam DataTable with sixteen typed columns. Most string
 * columns carry a MaxLength that the DataTable enforces, and matching GLength attributes sit on
 * the properties. The ico column has neither. The dat_od and dat_do columns store DateTime but are
 * read and written as GDate, while dat_zmena and dat_mpd use GDateTime. Rows are created only
 * through NewRowFromBuilder, so every row is a SeznamRow. Writes go through SetValue, which clears
 * the column on a null or IsNull value and otherwise converts to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsusr (table Seznam): the columns that GReaderGinsusr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsusrDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and returned by Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinsusrDataSet() : base("GGinsusrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Runs this() first, so the table is registered before ReadSerializedData from GDataSet is
        /// called.
        /// </summary>
        protected GGinsusrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("ixs_usr", typeof(string)) { MaxLength = 12 });
                // lic allows at most 4 characters; assigning a 5-character value raises an
                // ArgumentException from the DataTable.
                Columns.Add(new DataColumn("lic", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("arw", typeof(short)));
                // dat_od and dat_do are DateTime columns even though the row exposes them as
                // GDate, so SetValue converts a GDate's DbValue to DateTime.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("ktg_usr", typeof(short)));
                Columns.Add(new DataColumn("dat_mpd", typeof(DateTime)));
                Columns.Add(new DataColumn("typ_usr", typeof(short)));
                Columns.Add(new DataColumn("ixs_lpc", typeof(string)) { MaxLength = 12 });
                // Without a MaxLength this column keeps the default of -1, so any length is stored
                // and -1 reaches GString.Parse.
                Columns.Add(new DataColumn("ico", typeof(string)));
            }

            /// <summary>
            /// DataTable's serialization constructor restores the schema from info, so the column
            /// list above is not repeated.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Valid for 0 to Count minus 1; the cast holds because every row comes from
                // NewRowFromBuilder.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row is detached and all columns are DBNull until AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add rejects a row already attached to a table.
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
                // Lets Clone and Copy of the table produce a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of this table is created here, which keeps all rows SeznamRow.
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
            public GString ixs_usr
            {
                // Passes the raw value (DBNull when unset), the MaxLength of 12 and true to
                // GString.Parse.
                get { return GString.Parse(this["ixs_usr"], Table.Columns["ixs_usr"].MaxLength, true); }
                set { SetValue("ixs_usr", value); }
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

            public GDate dat_od
            {
                // The column holds a DateTime or DBNull, and GDate.Parse builds the returned GDate
                // from it.
                get { return GDate.Parse(this["dat_od"]); }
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

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 ktg_usr
            {
                get { return GInt16.Parse(this["ktg_usr"]); }
                set { SetValue("ktg_usr", value); }
            }

            public GDateTime dat_mpd
            {
                get { return GDateTime.Parse(this["dat_mpd"]); }
                set { SetValue("dat_mpd", value); }
            }

            public GInt16 typ_usr
            {
                get { return GInt16.Parse(this["typ_usr"]); }
                set { SetValue("typ_usr", value); }
            }

            [GLength(12, 0)]
            public GString ixs_lpc
            {
                get { return GString.Parse(this["ixs_lpc"], Table.Columns["ixs_lpc"].MaxLength, true); }
                set { SetValue("ixs_lpc", value); }
            }

            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Conversion happens before assignment, so a failure leaves the column unchanged;
                // were DbValue an int of 40000 for the short typ_usr column, an OverflowException
                // would be thrown.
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
