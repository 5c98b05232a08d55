/*
 * Defines a typed DataSet whose one table, Seznam, holds code-list rows with short and string
 * columns. The constructor creates the table once, keeps it in tableSeznam and adds it to Tables,
 * so the Seznam property and Tables share one object. Rows come from the table's NewRowFromBuilder
 * override as SeznamRow. Each row property reads its cell through GInt16.Parse or GString.Parse
 * and writes it through SetValue, which stores DBNull for null values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Validity of a global code list's top level (vas.ekovgdu, table Seznam), as GGlobCis.EkovgduDataRow selects it.
    /// </summary>
    [Serializable]
    public class GEkovgduDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once, in the constructor, and returned by Seznam; it is the same object added
        /// to Tables, so both paths see the same rows.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkovgduDataSet() : base("GEkovgduDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkovgduDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // this() has already created tableSeznam and added it to Tables, so Seznam is never
            // null when ReadSerializedData runs or afterwards.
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
                // None of the string columns gets a MaxLength, so it stays at the DataColumn
                // default of -1, and the string getters below pass -1 to GString.Parse.
                Columns.Add(new DataColumn("sysalix", typeof(short)));
                Columns.Add(new DataColumn("naduroven", typeof(short)));
                Columns.Add(new DataColumn("rokmes_od", typeof(string)));
                Columns.Add(new DataColumn("rokmes_do", typeof(string)));
                Columns.Add(new DataColumn("uroven_rzv", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("xuete_msk", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call; a name that does not match
            /// the constructor yields null.
            /// </summary>
            public DataColumn sysalixColumn => Columns["sysalix"];
            public DataColumn nadurovenColumn => Columns["naduroven"];
            public DataColumn rokmes_odColumn => Columns["rokmes_od"];
            public DataColumn rokmes_doColumn => Columns["rokmes_do"];
            public DataColumn uroven_rzvColumn => Columns["uroven_rzv"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn xuete_mskColumn => Columns["xuete_msk"];

            public SeznamRow this[int index]
            {
                // The cast holds because NewRowFromBuilder makes every row of this table a
                // SeznamRow; an index outside 0 to Count-1 throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // NewRow returns a detached SeznamRow with this table's columns; it joins Rows
                // only when passed to AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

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
            /// DataTable.Clone and Copy build their new table through this method, so a copy is
            /// again a SeznamDataTable with the typed accessors.
            /// </summary>
            protected override DataTable CreateInstance()
            {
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

            public GInt16 sysalix
            {
                get { return GInt16.Parse(this["sysalix"], true); }
                set { SetValue("sysalix", value); }
            }

            public GInt16 naduroven
            {
                get { return GInt16.Parse(this["naduroven"], true); }
                set { SetValue("naduroven", value); }
            }

            public GString rokmes_od
            {
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            public GString uroven_rzv
            {
                get { return GString.Parse(this["uroven_rzv"], Table.Columns["uroven_rzv"].MaxLength, true); }
                set { SetValue("uroven_rzv", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            public GString xuete_msk
            {
                get { return GString.Parse(this["xuete_msk"], Table.Columns["xuete_msk"].MaxLength, true); }
                set { SetValue("xuete_msk", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType brings DbValue to the column type. For example, an Int32
                // DbValue of 3 becomes the short 3 for aktivita, while 40000 throws
                // OverflowException because it exceeds Int16.MaxValue, 32767.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
