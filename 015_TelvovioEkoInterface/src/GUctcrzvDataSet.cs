/*
 * Holds one table, Seznam, of schedule types: a string code typ_rzv and its text typ_rzv_txt. Rows
 * are read and written through typed properties. The DataSet constructor builds and registers the
 * table. The table overrides its row factory so that every row is a SeznamRow, which the indexer,
 * enumerator and NewSeznamRow rely on when they cast. Getters parse the raw values into GString,
 * and setters store values through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Types of a schedule (vas.uctcrzv, table Seznam), as GRozvrh.VratTypyRozvrhu selects them.
    /// </summary>
    [Serializable]
    public class GUctcrzvDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GUctcrzvDataSet() : base("GUctcrzvDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() creates and registers tableSeznam before ReadSerializedData runs.
        /// </summary>
        protected GUctcrzvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Neither column sets MaxLength, so both keep the ADO.NET default of -1, accept
                // strings of any length, and pass -1 to GString.Parse in the getters.
                Columns.Add(new DataColumn("typ_rzv", typeof(string)));
                Columns.Add(new DataColumn("typ_rzv_txt", typeof(string)));
            }

            /// <summary>
            /// The base constructor restores the columns and rows from info, so none are added
            /// here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks the column up by name on every call and returns null if the name
            /// does not match a column.
            /// </summary>
            public DataColumn typ_rzvColumn => Columns["typ_rzv"];
            public DataColumn typ_rzv_txtColumn => Columns["typ_rzv_txt"];

            public SeznamRow this[int index]
            {
                // Throws IndexOutOfRangeException for an index outside 0 to Count - 1.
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
                // Throws ArgumentException if the row is already in this table or was made by
                // another table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields lazily in collection order, including rows marked deleted but not yet
                // accepted.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by Clone and Copy, so the copy keeps the typed table class.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes every row of this table a SeznamRow.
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

            public GString typ_rzv
            {
                get { return GString.Parse(this["typ_rzv"], Table.Columns["typ_rzv"].MaxLength, true); }
                set { SetValue("typ_rzv", value); }
            }

            public GString typ_rzv_txt
            {
                get { return GString.Parse(this["typ_rzv_txt"], Table.Columns["typ_rzv_txt"].MaxLength, true); }
                set { SetValue("typ_rzv_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Both columns are strings, so any non-null DbValue is turned into text by
                // Convert.ChangeType, which throws InvalidCastException when DbValue is neither a
                // string nor IConvertible.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
