/*
 * Holds one list as a single DataTable named Seznam, in which most string columns have a fixed
 * maximum length and each row is a SeznamRow with typed properties. Rows are made with
 * NewSeznamRow, filled through the properties and added with AddSeznamRow. Getters wrap the cell
 * in GString or GInt16, and setters go through SetValue, which writes DBNull or the base value
 * converted to the column type. The width of each string column is given twice, as the column's
 * MaxLength and as the GLength attribute on its property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosrar (table Seznam): the columns that GReaderEkosrar reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosrarDataSet : GDataSet
    {
        /// <summary>
        /// Created once in the constructor and added to Tables, so the Seznam property and
        /// Tables["Seznam"] refer to the same table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosrarDataSet() : base("GEkosrarDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Calling this() first makes sure the table is built and registered before
        /// ReadSerializedData runs.
        /// </summary>
        protected GEkosrarDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Setting MaxLength makes DataTable enforce the width: a 12-character ixs_rar is
                // accepted, while a 13-character one throws ArgumentException when it is written
                // to the row.
                Columns.Add(new DataColumn("ixs_rar", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ixs_esu", typeof(string)) { MaxLength = 12 });
                // aktivita is the only non-string column, and SetValue converts to short for it.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ulice", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("sidlo", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("psc", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// The schema comes from the serialized data through DataTable's constructor, so the
            /// columns are not added again here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Every row is a SeznamRow because of NewRowFromBuilder, so the cast holds; an index
            /// outside 0..Count-1 throws.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Includes rows marked deleted until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row with this table's columns, and it only joins the table
            /// through AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Throws if the row already belongs to a table or was created by a different table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lazy, in Rows order, and deleted rows are yielded too, even though reading their
            /// values throws.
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
            /// Used by Clone and Copy, so the copies are SeznamDataTable instances.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Called by NewRow, so every row created for this table is a SeznamRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Kept in step with NewRowFromBuilder so that DataTable's row type matches the rows it
            /// creates.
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

            /// <summary>
            /// The 12 here repeats the MaxLength of 12 set on the ixs_rar column.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_rar
            {
                // The MaxLength passed here is 12, the column width, and an empty cell arrives as
                // DBNull.Value.
                get { return GString.Parse(this["ixs_rar"], Table.Columns["ixs_rar"].MaxLength, true); }
                set { SetValue("ixs_rar", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                // ico is 10 wide, so the getter passes 10 and the column rejects longer strings on
                // write.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(12, 0)]
            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            public GInt16 aktivita
            {
                // GInt16.Parse receives the short or DBNull.Value stored in the cell.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                // nazev, ulice and sidlo all carry 50 both in the attribute and in MaxLength.
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(50, 0)]
            public GString ulice
            {
                get { return GString.Parse(this["ulice"], Table.Columns["ulice"].MaxLength, true); }
                set { SetValue("ulice", value); }
            }

            [GLength(50, 0)]
            public GString sidlo
            {
                get { return GString.Parse(this["sidlo"], Table.Columns["sidlo"].MaxLength, true); }
                set { SetValue("sidlo", value); }
            }

            [GLength(12, 0)]
            public GString psc
            {
                // psc is 12 wide, and a longer value written through SetValue throws from the
                // column.
                get { return GString.Parse(this["psc"], Table.Columns["psc"].MaxLength, true); }
                set { SetValue("psc", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] is not IConvertible, so such columns take DbValue directly, and every
                // other value is converted. For example, a string base value is stored as a
                // string, and any MaxLength check happens on that assignment.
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
