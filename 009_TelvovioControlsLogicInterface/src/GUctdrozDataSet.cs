/*
 * Holds the list uctdroz as a DataSet with one table, Seznam, whose ten columns are read and
 * written through SeznamRow properties typed as GString, GInt16 or GDate. The parameterless
 * constructor builds the table and registers it. The deserialization constructor runs that
 * constructor first, so Seznam already exists when ReadSerializedData is called. SeznamDataTable
 * overrides the DataTable row factory hooks so that every row it creates is a SeznamRow, and the
 * casts in its indexer, NewSeznamRow and enumerator rely on that. String getters pass their
 * column's MaxLength to GString.Parse, and every setter goes through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list uctdroz (table Seznam): the columns that GReaderUctdroz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GUctdrozDataSet : GDataSet
    {
        /// <summary>
        /// Created once per instance and never reassigned, so Seznam always returns the table that
        /// the constructor added to Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GUctdrozDataSet() : base("GUctdrozDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() creates and adds Seznam before any serialized data is read, so the
        /// read finds the table already in place.
        /// </summary>
        protected GUctdrozDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// Only the string columns get a MaxLength, and System.Data rejects a longer string
            /// when it is assigned; for example, xuete takes at most 148 characters. The short and
            /// DateTime columns keep the default of -1, meaning no limit.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("xuete", typeof(string)) { MaxLength = 148 });
                Columns.Add(new DataColumn("ixs_roz", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("uroven_kon", typeof(string)) { MaxLength = 1 });
                Columns.Add(new DataColumn("code", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("aktivita_uct", typeof(short)));
                Columns.Add(new DataColumn("aktivita_roz", typeof(short)));
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
            }

            /// <summary>
            /// The DataTable base restores the columns from the serialized state, and the
            /// column-adding constructor above does not run on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row a SeznamRow; an index
            /// outside 0..Count-1 throws from DataRowCollection.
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
            /// Yields the rows in collection order, each cast to SeznamRow, so callers can use
            /// foreach over typed rows.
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
            /// DataTable calls this when it clones or copies the table, so the copy is a
            /// SeznamDataTable as well.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Makes NewRow, and the rows the DataTable creates while loading, return SeznamRow
            /// instances.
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

            [GLength(148, 0)]
            public GString xuete
            {
                // The column's own MaxLength, 148 here, is handed to GString.Parse, so the column
                // and the getter share a single limit. A DBNull cell is passed to Parse as it is.
                get { return GString.Parse(this["xuete"], Table.Columns["xuete"].MaxLength, true); }
                set { SetValue("xuete", value); }
            }

            [GLength(12, 0)]
            public GString ixs_roz
            {
                get { return GString.Parse(this["ixs_roz"], Table.Columns["ixs_roz"].MaxLength, true); }
                set { SetValue("ixs_roz", value); }
            }

            [GLength(1, 0)]
            public GString uroven_kon
            {
                get { return GString.Parse(this["uroven_kon"], Table.Columns["uroven_kon"].MaxLength, true); }
                set { SetValue("uroven_kon", value); }
            }

            [GLength(16, 0)]
            public GString code
            {
                get { return GString.Parse(this["code"], Table.Columns["code"].MaxLength, true); }
                set { SetValue("code", value); }
            }

            public GInt16 aktivita_uct
            {
                // The short cell, or DBNull, goes to GInt16.Parse unchanged.
                get { return GInt16.Parse(this["aktivita_uct"]); }
                set { SetValue("aktivita_uct", value); }
            }

            public GInt16 aktivita_roz
            {
                get { return GInt16.Parse(this["aktivita_roz"]); }
                set { SetValue("aktivita_roz", value); }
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

            public GDate dat_od
            {
                // dat_od and dat_do are stored as DateTime and exposed as GDate.
                get { return GDate.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For a short column, a DbValue of int 7 is converted to (short)7. A value outside
                // -32768..32767 makes Convert.ChangeType throw OverflowException, and the cell
                // then keeps its previous value.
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
