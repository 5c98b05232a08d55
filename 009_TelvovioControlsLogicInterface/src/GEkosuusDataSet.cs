/*
 * Gives the rows of the ekosuus list a typed shape in one table, Seznam, with seventeen columns.
 * Besides the fields shared with the other lists, it adds uus, ixs_su, ixs_esu, rezim_fin,
 * nazev_su and esu_txt. The constructor creates and registers the table, and the table's overrides
 * make each row a SeznamRow. The row properties parse raw column values into G types and write
 * back through SetValue. A caller creates a row with NewSeznamRow, sets its properties, then
 * attaches it with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosuus (table Seznam): the columns that GReaderEkosuus reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosuusDataSet : GDataSet
    {
        /// <summary>
        /// Kept alongside the Tables entry so that Seznam returns this exact instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosuusDataSet() : base("GEkosuusDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() guarantees the table and its columns exist before ReadSerializedData
        /// is called, so tableSeznam is never null afterwards.
        /// </summary>
        protected GEkosuusDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("uus", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("rok_od", typeof(short)));
                Columns.Add(new DataColumn("rok_do", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("ixs_su", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_esu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("akt_prohl", typeof(short)));
                Columns.Add(new DataColumn("rezim_fin", typeof(short)));
                Columns.Add(new DataColumn("nazev_su", typeof(string)) { MaxLength = 25 });
                // esu_txt is the widest column at 254 characters; a 255-character text is rejected
                // by the table with ArgumentException.
                Columns.Add(new DataColumn("esu_txt", typeof(string)) { MaxLength = 254 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Rows are stored in insertion order, so index 0 is the first row added or loaded;
                // a detached row from NewSeznamRow is not reachable here.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // NewRow routes through NewRowFromBuilder, so this cast always succeeds for this
                // table.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row already belongs to this or another table, so
                // a row cannot be added twice.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Lazy: each row is cast only as the caller advances, and changing Rows during a
                // foreach makes the enumerator throw InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // Needed by IEnumerable<SeznamRow> because DataTable itself is not enumerable; it
                // reuses the typed enumerator.
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this override, so copies are
                // SeznamDataTable too, not a plain DataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Must name the same type that NewRowFromBuilder creates; the table uses it as the
                // element type of the row arrays it builds.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(10, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            /// <summary>
            /// Each getter and setter repeats the column name from the constructor. A mismatch
            /// makes the row indexer throw ArgumentException, or leaves Table.Columns returning
            /// null before MaxLength is read.
            /// </summary>
            [GLength(10, 0)]
            public GString uus
            {
                get { return GString.Parse(this["uus"], Table.Columns["uus"].MaxLength, true); }
                set { SetValue("uus", value); }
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

            public GInt16 rok_od
            {
                // GInt16.Parse receives the raw value, which is DBNull when the column was never
                // set or was cleared by SetValue.
                get { return GInt16.Parse(this["rok_od"]); }
                set { SetValue("rok_od", value); }
            }

            public GInt16 rok_do
            {
                get { return GInt16.Parse(this["rok_do"]); }
                set { SetValue("rok_do", value); }
            }

            [GLength(50, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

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

            [GLength(12, 0)]
            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            [GLength(12, 0)]
            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            public GInt16 akt_prohl
            {
                get { return GInt16.Parse(this["akt_prohl"]); }
                set { SetValue("akt_prohl", value); }
            }

            public GInt16 rezim_fin
            {
                get { return GInt16.Parse(this["rezim_fin"]); }
                set { SetValue("rezim_fin", value); }
            }

            /// <summary>
            /// GLength(25, 0) mirrors MaxLength 25 from the constructor. If the two differ, the
            /// getter follows the column.
            /// </summary>
            [GLength(25, 0)]
            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            [GLength(254, 0)]
            public GString esu_txt
            {
                get { return GString.Parse(this["esu_txt"], Table.Columns["esu_txt"].MaxLength, true); }
                set { SetValue("esu_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Either a null reference or an IsNull value clears the column.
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
