/*
 * Holds one table, Seznam, with five length-limited string columns and a short aktivita column.
 * Rows are read and written through typed properties. The DataSet constructor builds and registers
 * the table. The overridden row factory makes every row a SeznamRow, which the indexer, the
 * enumerator and NewSeznamRow cast to. Getters parse raw values into G-types, and setters store
 * values through SetValue, which writes DBNull for null or IsNull values and otherwise converts
 * DbValue to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the list uctdtra (table Seznam): the columns that GReaderUctdtra reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GUctdtraDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GUctdtraDataSet() : base("GUctdtraDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() creates and registers tableSeznam before ReadSerializedData runs.
        /// </summary>
        protected GUctdtraDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Each string column's MaxLength (10, 10, 3, 4 and 254) makes the column reject
                // longer strings with an ArgumentException on assignment. The GLength attributes
                // on the row properties repeat the same numbers.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("uea_reg", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("ueb_reg", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            /// <summary>
            /// The base constructor restores the columns and rows from info, so none are added
            /// here.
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
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached until AddSeznamRow puts it into Rows.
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
                // Used by Clone and Copy, so the copy is again a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Ensures every row of this table is a SeznamRow, which the casts above depend on.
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

            [GLength(10, 0)]
            public GString ico
            {
                // The getter reads MaxLength from the column, so it passes 10 here, and 3, 4 and
                // 254 for uea_reg, ueb_reg and popis.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(10, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            [GLength(3, 0)]
            public GString uea_reg
            {
                get { return GString.Parse(this["uea_reg"], Table.Columns["uea_reg"].MaxLength, true); }
                set { SetValue("uea_reg", value); }
            }

            [GLength(4, 0)]
            public GString ueb_reg
            {
                get { return GString.Parse(this["ueb_reg"], Table.Columns["ueb_reg"].MaxLength, true); }
                set { SetValue("ueb_reg", value); }
            }

            [GLength(254, 0)]
            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            public GInt16 aktivita
            {
                // This is the only getter in the class that passes true as a second argument to
                // GInt16.Parse.
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For example, setting ueb_reg to a five-character value passes the conversion to
                // string but is rejected by the column's MaxLength of 4, and the old value stays.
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
