/*
 * Keeps one ten-column table, Seznam, which mixes length-limited strings, three short columns and
 * one DateTime, and wraps its rows in SeznamRow objects typed as GString, GInt16 and GDateTime.
 * The dataset constructor builds the table and adds it to Tables. The table's row-factory
 * overrides create only SeznamRow rows, so the indexer and enumerator cast without checks. Getters
 * parse each raw value, passing string columns their MaxLength. Every setter goes through
 * SetValue, which stores DBNull for a null value and otherwise converts to the column's DataType.
 * nazevColumn gives direct access to the nazev column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflssro (table Seznam): the columns that GReaderWflssro.Generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflssroDataSet : GDataSet
    {
        /// <summary>
        /// The instance that Seznam returns and the one held in Tables are the same, so rows are
        /// never split across two tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GWflssroDataSet() : base("GWflssroDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first and registers Seznam, so ReadSerializedData always finds the table
        /// already built.
        /// </summary>
        protected GWflssroDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// The lookup by name runs on every access and returns null if nazev is no longer in
            /// Columns.
            /// </summary>
            public DataColumn nazevColumn => Columns["nazev"];

            public SeznamDataTable() : base("Seznam")
            {
                // Assigning past these limits throws ArgumentException: for example, an
                // 11-character ico, a 26-character zkratka or a 51-character ktg_sch_role_txt.
                Columns.Add(new DataColumn("ixs_sro", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 25 });
                // ktg_sch_role, aktivita and sch_role_char are short columns, so they accept only
                // values from -32768 to 32767.
                Columns.Add(new DataColumn("ktg_sch_role", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ktg_sch_role_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("sch_role_char", typeof(short)));
            }

            /// <summary>
            /// On deserialization the DataTable constructor rebuilds the schema from the stream,
            /// and the column list above is not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException for an index outside 0 to Count minus 1.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The row comes from NewRowFromBuilder and stays detached until AddSeznamRow adds it.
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
            /// Yields lazily over the live collection; changing Rows during a foreach throws
            /// InvalidOperationException.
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

            /// <summary>
            /// DataTable uses this when it copies its structure, so a clone keeps the
            /// SeznamDataTable type and its typed members.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Called by NewRow; this is what guarantees every row in the table can be cast to
            /// SeznamRow.
            /// </summary>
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

            [GLength(12, 0)]
            public GString ixs_sro
            {
                // MaxLength is read from the column on each call and equals the 12 in the GLength
                // attribute; the two must be changed together.
                get { return GString.Parse(this["ixs_sro"], Table.Columns["ixs_sro"].MaxLength, true); }
                set { SetValue("ixs_sro", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(100, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(25, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GInt16 ktg_sch_role
            {
                // Short columns take no length, so only the raw value goes to GInt16.Parse, DBNull
                // included.
                get { return GInt16.Parse(this["ktg_sch_role"]); }
                set { SetValue("ktg_sch_role", value); }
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

            [GLength(50, 0)]
            public GString ktg_sch_role_txt
            {
                // Parse receives MaxLength 50 from the column, matching the GLength attribute.
                get { return GString.Parse(this["ktg_sch_role_txt"], Table.Columns["ktg_sch_role_txt"].MaxLength, true); }
                set { SetValue("ktg_sch_role_txt", value); }
            }

            public GInt16 sch_role_char
            {
                get { return GInt16.Parse(this["sch_role_char"]); }
                set { SetValue("sch_role_char", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting sch_role_char converts DbValue with Convert.ChangeType(DbValue,
                // typeof(short)), so the number 100000 throws OverflowException, while a null or
                // IsNull value clears the column to DBNull.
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
