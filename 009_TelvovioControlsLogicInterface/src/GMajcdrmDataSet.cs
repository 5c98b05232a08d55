/*
 * Holds one DataTable named Seznam with twelve columns, seven shorts and five length-limited
 * strings, and gives typed access to its rows. The outer set creates the table in its default
 * constructor and returns it through Seznam; deserialization runs that constructor before reading
 * data. Because the table creates its rows through NewRowFromBuilder, every row is a SeznamRow. On
 * read, each row property parses its column with GInt16 or GString, passing the column's MaxLength
 * for strings. On write, SetValue stores DBNull for a null or IsNull wrapper and otherwise
 * converts the value to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list majcdrm (table Seznam): the columns that GReaderMajcdrm reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GMajcdrmDataSet : GDataSet
    {
        /// <summary>
        /// Set only by the default constructor, which the deserializing constructor also runs, so
        /// Seznam always returns this table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GMajcdrmDataSet() : base("GMajcdrmDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Calling this() first means the table is created and added to Tables before
        /// ReadSerializedData is called.
        /// </summary>
        protected GMajcdrmDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // drh_id and skupina_id are short columns with no length; their getters pass only
                // the raw value to GInt16.Parse.
                Columns.Add(new DataColumn("drh_id", typeof(short)));
                Columns.Add(new DataColumn("skupina_id", typeof(short)));
                // The MaxLength of 16 is read back by the skupina_zkr getter and equals its
                // GLength attribute; the two must change together.
                Columns.Add(new DataColumn("skupina_zkr", typeof(string)) { MaxLength = 16 });
                // drh_txt and typ_rp_txt allow 50 characters, while the three short-text columns
                // allow 16.
                Columns.Add(new DataColumn("drh_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("drh_zkr", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("mode_odp", typeof(short)));
                Columns.Add(new DataColumn("mode_odp_txt", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("distribuce", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("typ_rp", typeof(short)));
                Columns.Add(new DataColumn("typ_rp_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("in_soubor", typeof(short)));
            }

            /// <summary>
            /// Columns are restored from the serialized schema by the base constructor, not rebuilt
            /// from the list in the default constructor.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast succeeds because NewRowFromBuilder makes every row of this table a
                // SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // Returns a detached row with this table's columns; it is not counted until
                // AddSeznamRow adds it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Casting happens lazily, one row per step of the caller's enumeration.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by DataTable when cloning or copying, so the result is again a
                // SeznamDataTable.
                return new SeznamDataTable();
            }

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

            public GInt16 drh_id
            {
                get { return GInt16.Parse(this["drh_id"]); }
                set { SetValue("drh_id", value); }
            }

            public GInt16 skupina_id
            {
                get { return GInt16.Parse(this["skupina_id"]); }
                set { SetValue("skupina_id", value); }
            }

            [GLength(16, 0)]
            public GString skupina_zkr
            {
                // Example: skupina_zkr hands its column's MaxLength of 16 to GString.Parse.
                get { return GString.Parse(this["skupina_zkr"], Table.Columns["skupina_zkr"].MaxLength, true); }
                set { SetValue("skupina_zkr", value); }
            }

            [GLength(50, 0)]
            public GString drh_txt
            {
                get { return GString.Parse(this["drh_txt"], Table.Columns["drh_txt"].MaxLength, true); }
                set { SetValue("drh_txt", value); }
            }

            [GLength(16, 0)]
            public GString drh_zkr
            {
                get { return GString.Parse(this["drh_zkr"], Table.Columns["drh_zkr"].MaxLength, true); }
                set { SetValue("drh_zkr", value); }
            }

            public GInt16 mode_odp
            {
                get { return GInt16.Parse(this["mode_odp"]); }
                set { SetValue("mode_odp", value); }
            }

            [GLength(16, 0)]
            public GString mode_odp_txt
            {
                // mode_odp_txt passes 16, the MaxLength set on its column.
                get { return GString.Parse(this["mode_odp_txt"], Table.Columns["mode_odp_txt"].MaxLength, true); }
                set { SetValue("mode_odp_txt", value); }
            }

            public GInt16 distribuce
            {
                get { return GInt16.Parse(this["distribuce"]); }
                set { SetValue("distribuce", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GInt16 typ_rp
            {
                get { return GInt16.Parse(this["typ_rp"]); }
                set { SetValue("typ_rp", value); }
            }

            [GLength(50, 0)]
            public GString typ_rp_txt
            {
                get { return GString.Parse(this["typ_rp_txt"], Table.Columns["typ_rp_txt"].MaxLength, true); }
                set { SetValue("typ_rp_txt", value); }
            }

            public GInt16 in_soubor
            {
                get { return GInt16.Parse(this["in_soubor"]); }
                set { SetValue("in_soubor", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: if DbValue is the int 3 for mode_odp, Convert.ChangeType stores the
                // short 3. A value outside the range of short throws OverflowException, and a
                // string that is not a number throws FormatException.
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
