/*
 * Defines a typed table of seven columns, held by a GDataSet, and typed row access to it.
 * Construction creates the table once and adds it to Tables, and the Ddpsden property returns that
 * instance for reading and filling rows. Each row property reads its column through GString.Parse
 * or GInt16.Parse and writes through SetValue. String lengths are set twice: as MaxLength on the
 * DataColumn and as a GLength attribute on the matching property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpsden (table Ddpsden): the columns that GReaderDdpsden reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpsdenDataSet : GDataSet
    {
        private DdpsdenDataTable tableDdpsden;

        public GDdpsdenDataSet() : base("GDdpsdenDataSet")
        {
            tableDdpsden = new DdpsdenDataTable();
            Tables.Add(tableDdpsden);
        }

        protected GDdpsdenDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpsdenDataTable Ddpsden
        {
            get { return tableDdpsden; }
        }

        [Serializable]
        public class DdpsdenDataTable : DataTable, IEnumerable<DdpsdenRow>
        {
            public DdpsdenDataTable() : base("Ddpsden")
            {
                // MaxLength limits the three text columns here to 12, 50 and 100 characters;
                // DataTable rejects a longer string with an ArgumentException when SetValue stores
                // it.
                Columns.Add(new DataColumn("ixp_den", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("nazev_rok", typeof(string)) { MaxLength = 100 });
                // ico and ucs have no MaxLength, so they keep the default of -1 and their getters
                // pass -1 to GString.Parse.
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("ucs", typeof(string)));
            }

            protected DdpsdenDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at the given position; an index outside 0 to Count - 1 makes Rows
            /// throw IndexOutOfRangeException.
            /// </summary>
            public DdpsdenRow this[int index]
            {
                get { return (DdpsdenRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpsdenRow NewDdpsdenRow()
            {
                return (DdpsdenRow)NewRow();
            }

            /// <summary>
            /// The row must come from NewDdpsdenRow of this table and must not already be added, or
            /// Rows.Add throws.
            /// </summary>
            public void AddDdpsdenRow(DdpsdenRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lazily casts each row of Rows, letting foreach and LINQ work with DdpsdenRow
            /// directly.
            /// </summary>
            public IEnumerator<DdpsdenRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpsdenRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new DdpsdenDataTable();
            }

            /// <summary>
            /// Called by NewRow, this is what makes every row of the table a DdpsdenRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpsdenRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpsdenRow);
            }
        }

        public class DdpsdenRow : GDataRow
        {
            internal DdpsdenRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Matches the MaxLength of 12 set on the ixp_den column.
            /// </summary>
            [GLength(12, 0)]
            public GString ixp_den
            {
                get { return GString.Parse(this["ixp_den"], Table.Columns["ixp_den"].MaxLength, true); }
                set { SetValue("ixp_den", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            [GLength(100, 0)]
            public GString nazev_rok
            {
                get { return GString.Parse(this["nazev_rok"], Table.Columns["nazev_rok"].MaxLength, true); }
                set { SetValue("nazev_rok", value); }
            }

            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GInt16 for rok whose DbValue is a short is converted to short
                // unchanged; a string over 50 characters for nazev passes ChangeType but then
                // fails the column's MaxLength check.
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
