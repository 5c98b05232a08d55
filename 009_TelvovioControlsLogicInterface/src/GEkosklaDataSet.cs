/*
 * Builds a DataSet with one table, Seznam, whose eleven columns are fixed in the table's
 * constructor, and wraps each row so its cells read and write as GString or GInt16 values instead
 * of raw objects. A caller creates the set, takes the table from Seznam, asks it for a row with
 * NewSeznamRow, fills the typed properties and then attaches the row with AddSeznamRow. Every
 * setter goes through the row's private SetValue, which turns the wrapper back into DBNull or a
 * value of the column's own type. The table overrides DataTable's factory hooks so that rows and
 * copies made by ADO.NET itself stay typed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoskla (table Seznam): the columns that GReaderEkoskla reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosklaDataSet : GDataSet
    {
        /// <summary>
        /// Only the parameterless constructor sets this field, and the same instance is put into
        /// Tables, so Seznam and Tables["Seznam"] are one table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosklaDataSet() : base("GEkosklaDataSet")
        {
            // The table is created and registered here, so every new set holds exactly one table,
            // named Seznam.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() first builds and registers tableSeznam, so the field is set before
        /// ReadSerializedData runs; without the chain, Seznam would return null on a deserialized
        /// set.
        /// </summary>
        protected GEkosklaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Column names, types and MaxLength here define the schema; the string getters
                // read MaxLength back from these columns at run time, so a change here changes
                // what they pass to GString.Parse.
                Columns.Add(new DataColumn("skp", typeof(string)) { MaxLength = 15 });
                // typ_kla, aktivita and distribuce are stored as short, so any value written to
                // them must fit in Int16.
                Columns.Add(new DataColumn("typ_kla", typeof(short)));
                Columns.Add(new DataColumn("typ_kla_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 600 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("distribuce", typeof(short)));
                Columns.Add(new DataColumn("kla_cast1", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("kla_cast2", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("kla_cast3", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("kla_cast4", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("kla_cast5", typeof(string)) { MaxLength = 2 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because the rows this table creates come from NewRowFromBuilder; an
            /// index outside 0 to Count-1 throws from the Rows collection.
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
            /// NewRow goes through NewRowFromBuilder, so the result is a SeznamRow with this
            /// table's columns, but it is not in Rows until AddSeznamRow is called.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws if the row already belongs to a table, so each row from
                // NewSeznamRow can be added only once.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // The iterator is lazy: each row is cast only as the caller advances, and an empty
                // table yields nothing.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when it clones or copies itself, so the copy is a
            /// SeznamDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every path by which DataTable makes a row, NewRow included, ends here, which is what
            /// keeps all rows of this table typed.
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

            /// <summary>
            /// The 15 in the attribute repeats the skp column's MaxLength; changing one without the
            /// other leaves them out of step.
            /// </summary>
            [GLength(15, 0)]
            public GString skp
            {
                // The length comes from the column on each read, so here GString.Parse receives 15
                // together with the raw cell, which is DBNull while the column is unset.
                get { return GString.Parse(this["skp"], Table.Columns["skp"].MaxLength, true); }
                set { SetValue("skp", value); }
            }

            public GInt16 typ_kla
            {
                // GInt16.Parse is handed the raw cell with no length, because the column is a
                // short.
                get { return GInt16.Parse(this["typ_kla"]); }
                set { SetValue("typ_kla", value); }
            }

            [GLength(50, 0)]
            public GString typ_kla_txt
            {
                get { return GString.Parse(this["typ_kla_txt"], Table.Columns["typ_kla_txt"].MaxLength, true); }
                set { SetValue("typ_kla_txt", value); }
            }

            [GLength(600, 0)]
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

            public GInt16 distribuce
            {
                get { return GInt16.Parse(this["distribuce"]); }
                set { SetValue("distribuce", value); }
            }

            [GLength(2, 0)]
            public GString kla_cast1
            {
                get { return GString.Parse(this["kla_cast1"], Table.Columns["kla_cast1"].MaxLength, true); }
                set { SetValue("kla_cast1", value); }
            }

            [GLength(2, 0)]
            public GString kla_cast2
            {
                get { return GString.Parse(this["kla_cast2"], Table.Columns["kla_cast2"].MaxLength, true); }
                set { SetValue("kla_cast2", value); }
            }

            [GLength(2, 0)]
            public GString kla_cast3
            {
                get { return GString.Parse(this["kla_cast3"], Table.Columns["kla_cast3"].MaxLength, true); }
                set { SetValue("kla_cast3", value); }
            }

            [GLength(2, 0)]
            public GString kla_cast4
            {
                get { return GString.Parse(this["kla_cast4"], Table.Columns["kla_cast4"].MaxLength, true); }
                set { SetValue("kla_cast4", value); }
            }

            [GLength(2, 0)]
            public GString kla_cast5
            {
                get { return GString.Parse(this["kla_cast5"], Table.Columns["kla_cast5"].MaxLength, true); }
                set { SetValue("kla_cast5", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Worked example: writing typ_kla from a GInt16 whose DbValue is 3 skips the first
                // two branches and stores (short)3, while a DbValue of 40000 makes
                // Convert.ChangeType throw OverflowException and leaves the cell as it was. A
                // nazev longer than 600 characters is refused by the column's MaxLength.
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
