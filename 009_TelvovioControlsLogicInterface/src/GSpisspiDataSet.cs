/*
 * Holds one list in a single table named Seznam with seven columns: five strings (ixs_spi, nazev,
 * zkratka, ixs_su, typ_spi_txt) and two shorts (typ_spi, aktivita). Each row's values are exposed
 * as GString or GInt16. The dataset constructor builds and adds the table, and the table's factory
 * overrides make every row a SeznamRow. The row properties parse raw column values on read and
 * convert back through SetValue on write. A new row must be created with NewSeznamRow and then
 * added with AddSeznamRow before it counts in Count or appears in enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list spisspi (table Seznam): the columns that GReaderSpisspi reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSpisspiDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GSpisspiDataSet() : base("GSpisspiDataSet")
        {
            // Creating the table here keeps Seznam non-null for both the plain and the
            // serialization constructor.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds the Seznam table first, so ReadSerializedData has a table in
        /// place when it runs.
        /// </summary>
        protected GSpisspiDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // None of the string columns is given a MaxLength, so each getter below passes -1
                // on to GString.Parse.
                Columns.Add(new DataColumn("ixs_spi", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("ixs_su", typeof(string)));
                // typ_spi and aktivita are the only numeric columns. Their setters convert through
                // Convert.ChangeType to short, and values outside the Int16 range throw
                // OverflowException.
                Columns.Add(new DataColumn("typ_spi", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("typ_spi_txt", typeof(string)));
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

            /// <summary>
            /// Goes through NewRowFromBuilder, so the cast to SeznamRow always holds. The row stays
            /// detached, and outside Count, until AddSeznamRow is called.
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
            /// Each call starts a fresh lazy walk over Rows. A row added later shows up in a later
            /// enumeration.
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
            /// Used by the base table's Clone and Copy, so copies keep the SeznamDataTable type and
            /// its typed rows.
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
            /// Reports SeznamRow as the row type, so typed row arrays the base table creates, such
            /// as results of Select, hold this type.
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

            public GString ixs_spi
            {
                // Each string getter looks up its column by name on every read and passes that
                // column's MaxLength together with true to GString.Parse.
                get { return GString.Parse(this["ixs_spi"], Table.Columns["ixs_spi"].MaxLength, true); }
                set { SetValue("ixs_spi", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            /// <summary>
            /// The raw short value, or DBNull for an empty cell, goes to GInt16.Parse.
            /// </summary>
            public GInt16 typ_spi
            {
                get { return GInt16.Parse(this["typ_spi"]); }
                set { SetValue("typ_spi", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            /// <summary>
            /// typ_spi_txt is a separate string column and is set independently of typ_spi; writing
            /// one does not change the other.
            /// </summary>
            public GString typ_spi_txt
            {
                get { return GString.Parse(this["typ_spi_txt"], Table.Columns["typ_spi_txt"].MaxLength, true); }
                set { SetValue("typ_spi_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For a string column, Convert.ChangeType turns a DbValue into a string. For
                // example, an int 12 becomes "12" if it reaches a string column.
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
