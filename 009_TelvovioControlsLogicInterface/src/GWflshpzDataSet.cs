/*
 * Keeps one eight-column table, Seznam, with string, short and DateTime columns, and wraps its
 * rows in SeznamRow objects typed as GString, GInt16 and GDateTime. Constructing the dataset
 * builds the table and adds it to Tables. The table's row-factory overrides guarantee that every
 * row it creates is a SeznamRow, which the indexer and enumerator rely on when they cast. Getters
 * parse raw column values, passing string columns their MaxLength. Setters route through SetValue,
 * which stores DBNull for a null value and otherwise converts the value to the column's DataType
 * before assigning it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflshpz (table Seznam): the columns that GReaderWflshpz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflshpzDataSet : GDataSet
    {
        /// <summary>
        /// This single instance is both what Seznam returns and what sits in Tables, so there is
        /// only ever one table to fill.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GWflshpzDataSet() : base("GWflshpzDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The call to this() builds and registers Seznam first, so ReadSerializedData always finds
        /// the table in place.
        /// </summary>
        protected GWflshpzDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// Looks the column up by name on every access, so it returns null if nazev is ever
            /// removed from Columns.
            /// </summary>
            public DataColumn nazevColumn => Columns["nazev"];

            public SeznamDataTable() : base("Seznam")
            {
                // Limits are checked when a value is assigned: a 51-character nazev or
                // kod_stand_zak throws ArgumentException, while popis allows up to 100.
                Columns.Add(new DataColumn("ixs_hpz", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("kod_stand_zak", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("kod_dopln_slu", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // Typed as DateTime, so dat_zmena takes only values that Convert.ChangeType can
                // turn into a DateTime.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// The DataTable deserialization constructor restores the schema from the stream, so
            /// the column-building constructor above is not run on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Throws IndexOutOfRangeException for an index outside 0 to Count minus 1.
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
            /// NewRow goes through NewRowFromBuilder, so the cast here cannot fail; the row stays
            /// detached until AddSeznamRow adds it.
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
            /// Enumeration is lazy and over the live rows, so changing Rows inside a foreach throws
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
            /// DataTable calls this when it copies its structure, so a clone is a SeznamDataTable
            /// and keeps the typed members.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Reports the same type that NewRowFromBuilder creates, keeping the two in agreement.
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
            public GString ixs_hpz
            {
                // MaxLength is read from the column on each call; the 12 in the GLength attribute
                // only repeats the constructor's value and must change together with it.
                get { return GString.Parse(this["ixs_hpz"], Table.Columns["ixs_hpz"].MaxLength, true); }
                set { SetValue("ixs_hpz", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(100, 0)]
            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            [GLength(50, 0)]
            public GString kod_stand_zak
            {
                get { return GString.Parse(this["kod_stand_zak"], Table.Columns["kod_stand_zak"].MaxLength, true); }
                set { SetValue("kod_stand_zak", value); }
            }

            [GLength(50, 0)]
            public GString kod_dopln_slu
            {
                get { return GString.Parse(this["kod_dopln_slu"], Table.Columns["kod_dopln_slu"].MaxLength, true); }
                set { SetValue("kod_dopln_slu", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                // No length is passed here because dat_zmena has no MaxLength; a DBNull value is
                // handed to GDateTime.Parse unchanged.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting dat_zmena converts DbValue with Convert.ChangeType(DbValue,
                // typeof(DateTime)), which throws InvalidCastException for a value that cannot
                // become a DateTime.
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
