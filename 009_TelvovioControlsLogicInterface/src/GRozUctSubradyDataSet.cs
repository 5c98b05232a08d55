/*
 * Wraps a thirteen-column typed table in a GDataSet. The columns mix Int16, Int32 and string
 * types, and each row property uses the wrapper type that matches its column. The set constructor
 * builds and registers the table. The table makes every row a SeznamRow, so its indexer,
 * enumerator and NewSeznamRow cast freely. Getters parse the raw cell, and for strings they also
 * pass the column's MaxLength. Setters share SetValue, which converts each value to the column's
 * own type or stores DBNull for null and IsNull values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list rozuctsubrady (table Seznam): the columns that GReaderRozddde reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GRozUctSubradyDataSet : GDataSet
    {
        /// <summary>
        /// Returned as is by Seznam, so callers work on the very table held in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GRozUctSubradyDataSet() : base("GRozUctSubradyDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() guarantees the typed table is built and registered before
        /// ReadSerializedData runs.
        /// </summary>
        protected GRozUctSubradyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Changing a type here changes the target of SetValue's conversion for that
                // column. Changing a MaxLength changes the limit its getter passes to
                // GString.Parse.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                // subrada, ac_cislo_od and ac_cislo_do are the Int32 columns, and their properties
                // use GInt32. The other numeric columns are Int16 with GInt16 properties.
                Columns.Add(new DataColumn("subrada", typeof(int)));
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ac_cislo_od", typeof(int)));
                Columns.Add(new DataColumn("ac_cislo_do", typeof(int)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("mesic", typeof(short)));
                Columns.Add(new DataColumn("drd", typeof(short)));
                // ucs is the only string column here without a MaxLength, so it keeps the
                // DataColumn default of -1, and that -1 is what its getter passes to
                // GString.Parse.
                Columns.Add(new DataColumn("ucs", typeof(string)));
                Columns.Add(new DataColumn("agenda", typeof(short)));
                Columns.Add(new DataColumn("typ", typeof(short)));
            }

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
                // NewRow builds a detached row with this table's schema. The row becomes part of
                // Rows only after AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws if the row already belongs to a table, including this one, so each row
                // from NewSeznamRow is added once.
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
                // Clone and Copy of DataTable call this, so copies are SeznamDataTable and their
                // rows are SeznamRow.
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

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                // Passes the column's MaxLength, 10 for ico, to the parser. Changing it in the
                // table constructor changes it here too.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GInt32 subrada
            {
                // Int32 column: a value that does not fit in Int32 makes Convert.ChangeType in the
                // setter throw OverflowException.
                get { return GInt32.Parse(this["subrada"]); }
                set { SetValue("subrada", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt32 ac_cislo_od
            {
                get { return GInt32.Parse(this["ac_cislo_od"]); }
                set { SetValue("ac_cislo_od", value); }
            }

            public GInt32 ac_cislo_do
            {
                get { return GInt32.Parse(this["ac_cislo_do"]); }
                set { SetValue("ac_cislo_do", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 mesic
            {
                get { return GInt16.Parse(this["mesic"]); }
                set { SetValue("mesic", value); }
            }

            public GInt16 drd
            {
                get { return GInt16.Parse(this["drd"]); }
                set { SetValue("drd", value); }
            }

            public GString ucs
            {
                // The limit passed here is -1, because ucs has no MaxLength set.
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GInt16 agenda
            {
                get { return GInt16.Parse(this["agenda"]); }
                set { SetValue("agenda", value); }
            }

            public GInt16 typ
            {
                get { return GInt16.Parse(this["typ"]); }
                set { SetValue("typ", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: writing a GInt16 holding 5 to mesic converts it to the column's Int16
                // type. Writing a GString "X" to zkratka converts it to String, and DataTable
                // enforces that column's MaxLength of 16 on assignment.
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
