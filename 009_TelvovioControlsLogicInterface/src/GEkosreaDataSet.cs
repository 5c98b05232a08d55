/*
 * Holds one list as a single DataTable named Seznam, made up of six string columns and a short
 * column, aktivita. A row is created by NewSeznamRow, filled through its typed properties and
 * added by AddSeznamRow, then read back by index or by enumerating the table. Getters wrap the
 * cell in GString or GInt16, and setters use SetValue to store DBNull or the converted base value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosrea (table Seznam): the columns that GReaderEkosrea reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosreaDataSet : GDataSet
    {
        /// <summary>
        /// Built once by the constructor and registered in Tables, so both routes lead to the same
        /// table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosreaDataSet() : base("GEkosreaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Runs the public constructor first, so the table is present before ReadSerializedData is
        /// called.
        /// </summary>
        protected GEkosreaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // No MaxLength is set on these string columns, so it stays at the DataColumn
                // default of -1. Writes of any length are accepted, and -1 is what the getters
                // pass to GString.Parse.
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("cis_real", typeof(string)));
                Columns.Add(new DataColumn("ucs", typeof(string)));
                Columns.Add(new DataColumn("uus", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                // The only numeric column; SetValue converts its base value to short, and a value
                // outside short's range throws.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            /// <summary>
            /// DataTable's deserialization constructor restores the columns from the serialized
            /// data, so none are added here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Valid for 0..Count-1, and any other index throws; the cast relies on
            /// NewRowFromBuilder.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Rows marked deleted still count until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The new row is detached; it only becomes part of the table through AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add refuses a row that is already in a table or that another table created.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Enumerates lazily in Rows order, including deleted rows whose values cannot be read.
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
            /// Lets Clone and Copy produce a SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// NewRow goes through this, so the SeznamRow casts in this table hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Names the same type that NewRowFromBuilder constructs.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        /// <summary>
        /// The internal constructor needs DataTable's DataRowBuilder, so rows are obtained through
        /// NewSeznamRow.
        /// </summary>
        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ico
            {
                // An empty cell reads as DBNull.Value, and the column's MaxLength of -1 goes with
                // it to GString.Parse.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString cis_real
            {
                get { return GString.Parse(this["cis_real"], Table.Columns["cis_real"].MaxLength, true); }
                set { SetValue("cis_real", value); }
            }

            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GString uus
            {
                get { return GString.Parse(this["uus"], Table.Columns["uus"].MaxLength, true); }
                set { SetValue("uus", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                // The setter clears the cell for a null or IsNull value and otherwise stores the
                // base value as a string.
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                // GInt16.Parse receives the stored short or DBNull.Value as an object.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] cannot go through Convert.ChangeType because it is not IConvertible, so
                // it is stored as it is. For example, an int base value of 1 written to aktivita
                // becomes short 1.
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
