/*
 * Holds one list as a single DataTable named Seznam, with width-limited string columns, two short
 * columns and a change date. Callers create rows with NewSeznamRow, set the typed properties, add
 * the rows with AddSeznamRow and read them by index or by enumeration. Getters wrap each cell in a
 * G type, and setters route through SetValue, which writes DBNull or the base value converted to
 * the column type. String widths appear both as the column MaxLength and as the GLength attribute
 * on the matching property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekossds (table Seznam): the columns that GReaderEkossds reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkossdsDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and registered in Tables, so Seznam and Tables["Seznam"] are
        /// the same object.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkossdsDataSet() : base("GEkossdsDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds and registers the table before ReadSerializedData runs.
        /// </summary>
        protected GEkossdsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // MaxLength is enforced on write, so an 11-character sds throws ArgumentException
                // while 10 characters fit.
                Columns.Add(new DataColumn("sds", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("sds_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("pla_tit", typeof(string)) { MaxLength = 12 });
                // k_v and aktivita are short columns, and values converted into them must fit
                // short's range or Convert.ChangeType throws.
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // dat_zmena is the only DateTime column, read through GDateTime.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// Columns are restored by DataTable from the serialized data, not added here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Valid for indexes 0..Count-1 only, and the cast relies on NewRowFromBuilder.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Includes deleted rows until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row with this table's columns, which joins the table only through
            /// AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Throws if the row is already in a table or came from a different table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lazily yields rows in Rows order, deleted ones included, although reading a deleted
            /// row's values throws.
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
            /// Clone and Copy call this, so they return a SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Invoked by NewRow, so every row of this table is a SeznamRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Matches the type that NewRowFromBuilder creates.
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
            /// The attribute's 10 matches the MaxLength of 10 on the sds column.
            /// </summary>
            [GLength(10, 0)]
            public GString sds
            {
                // GString.Parse receives the cell, which is DBNull.Value when empty, along with
                // the width of 10.
                get { return GString.Parse(this["sds"], Table.Columns["sds"].MaxLength, true); }
                set { SetValue("sds", value); }
            }

            [GLength(50, 0)]
            public GString sds_txt
            {
                get { return GString.Parse(this["sds_txt"], Table.Columns["sds_txt"].MaxLength, true); }
                set { SetValue("sds_txt", value); }
            }

            /// <summary>
            /// pla_tit is 12 wide here, both in the attribute and in the column.
            /// </summary>
            [GLength(12, 0)]
            public GString pla_tit
            {
                get { return GString.Parse(this["pla_tit"], Table.Columns["pla_tit"].MaxLength, true); }
                set { SetValue("pla_tit", value); }
            }

            public GInt16 k_v
            {
                // The short or DBNull.Value in the cell goes to GInt16.Parse.
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                // The setter converts the base value to DateTime before storing it.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                // zmenu_prov is limited to 12, and a longer string fails when SetValue writes it.
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] is not IConvertible, so byte array columns store DbValue directly. For
                // example, an int base value of 3 set on k_v becomes short 3.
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
