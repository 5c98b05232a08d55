/*
 * Holds one template header table, Seznam, with fifteen columns whose rows are read and written
 * through typed properties. The DataSet constructor builds and registers the table. The table's
 * row factory makes every row a SeznamRow, and its indexer, enumerator and both AddSeznamRow
 * overloads hand out that type. Getters parse raw column values into G-types. Setters go through
 * SetValue, which stores DBNull for a null or IsNull value, passes DbValue through unchanged for a
 * byte array column, and otherwise converts it to the column's CLR type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of a pre-accounting template's header (table Seznam): the columns of GUctRozskonDto, which
    /// GPredkontaceData fills with SELECT * of the header table.
    /// </summary>
    [Serializable]
    public class GUctRozskonDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GUctRozskonDataSet() : base("GUctRozskonDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds and registers tableSeznam first, so Seznam refers to a table
        /// before ReadSerializedData runs.
        /// </summary>
        protected GUctRozskonDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // No column here sets MaxLength, so every string column keeps the ADO.NET default
                // of -1 and accepts values of any length on assignment.
                Columns.Add(new DataColumn("ixs_kon", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("kod", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("typ_kon", typeof(short)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("ixs_fun", typeof(string)));
                Columns.Add(new DataColumn("vlastnik", typeof(string)));
                Columns.Add(new DataColumn("typAg", typeof(short)));
            }

            /// <summary>
            /// The base constructor restores the columns and rows from info, which is why no
            /// columns are added here.
            /// </summary>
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
                // Counts every row in Rows, including rows marked deleted but not yet accepted, so
                // Count matches the number of rows the enumerator yields.
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached: it carries the fifteen columns but stays outside Rows until
                // one of the AddSeznamRow overloads adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException if the row already belongs to this or another
                // table, so only rows made by this table's NewSeznamRow and not yet added can be
                // passed.
                Rows.Add(row);
            }

            /// <summary>An empty row added to the table (014 GPredkontace's new header).</summary>
            public SeznamRow AddSeznamRow()
            {
                // No column sets a DefaultValue, so the row starts with DBNull in all fifteen
                // columns, and each getter sees that null until a setter stores a value.
                SeznamRow row = NewSeznamRow();
                Rows.Add(row);
                return row;
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields lazily in collection order, casting each row; the cast holds because
                // NewRowFromBuilder creates only SeznamRow instances.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Called by Clone and Copy, so copies keep the typed table class and its members.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow, and rows loaded into the table, instances of SeznamRow, which
                // every cast in this class relies on.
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

            public GString ixs_kon
            {
                // The MaxLength passed here is -1, because the constructor sets no length on any
                // column.
                get { return GString.Parse(this["ixs_kon"], Table.Columns["ixs_kon"].MaxLength, true); }
                set { SetValue("ixs_kon", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString kod
            {
                get { return GString.Parse(this["kod"], Table.Columns["kod"].MaxLength, true); }
                set { SetValue("kod", value); }
            }

            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            /// <summary>
            /// dat_od and dat_do are DateTime columns read back as GDate, while dat_zmena, also a
            /// DateTime column, is read as GDateTime.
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

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            /// <summary>
            /// typ_kon, k_v, aktivita and typAg are all short columns, so each setter's value is
            /// converted to short by SetValue.
            /// </summary>
            public GInt16 typ_kon
            {
                get { return GInt16.Parse(this["typ_kon"]); }
                set { SetValue("typ_kon", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GString ixs_fun
            {
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            public GString vlastnik
            {
                get { return GString.Parse(this["vlastnik"], Table.Columns["vlastnik"].MaxLength, true); }
                set { SetValue("vlastnik", value); }
            }

            public GInt16 typAg
            {
                get { return GInt16.Parse(this["typAg"]); }
                set { SetValue("typAg", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // The byte array branch stores DbValue without calling Convert.ChangeType. Every
                // other non-null value is converted, and a failed conversion throws before the row
                // changes. For example, a numeric DbValue of 40000 written to a short column such
                // as k_v raises an OverflowException.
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
