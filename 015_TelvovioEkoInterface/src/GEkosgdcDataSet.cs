/*
 * Defines a typed DataSet with one table, Seznam, of six columns, read and written through typed
 * SeznamRow properties. Getters parse the stored value into GInt16, GString or GInt32. Setters go
 * through SetValue, which stores DBNull for null values and converts the rest with
 * Convert.ChangeType to the column's CLR type. Named properties expose each DataColumn, and the
 * table can be enumerated as typed rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Global code lists (vas.ekosgdc, table Seznam), as GGlobCis.Ekosgdc selects them, with the count of their top items.
    /// </summary>
    [Serializable]
    public class GEkosgdcDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkosgdcDataSet() : base("GEkosgdcDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkosgdcDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("sysalix", typeof(short)));
                // nazev is limited to 50 characters, so storing a longer name throws
                // ArgumentException. poznamka has no limit, and its getter passes the default
                // MaxLength of -1 to GString.Parse.
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("poc_nadur", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // count is an int column while the other numbers are 16-bit, so its row property
                // is GInt32 and its setter converts to int.
                Columns.Add(new DataColumn("count", typeof(int)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Looked up by name on each call; DataColumnCollection returns null for a name that is
            /// not in the table.
            /// </summary>
            public DataColumn sysalixColumn => Columns["sysalix"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn poznamkaColumn => Columns["poznamka"];
            public DataColumn poc_nadurColumn => Columns["poc_nadur"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn countColumn => Columns["count"];

            /// <summary>
            /// The SeznamRow cast holds because NewRowFromBuilder builds every row. An index
            /// outside 0 to Count - 1 throws IndexOutOfRangeException.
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
            /// Returns a detached row, which joins the table only when passed to AddSeznamRow.
            /// Rows.Add throws ArgumentException for a row already in this table or in another one.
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
            /// Walks Rows lazily, in insertion order, and yields each row as SeznamRow.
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
            /// Clone and Copy create the copy through this override, so it stays a SeznamDataTable
            /// with SeznamRow rows.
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

            /// <summary>
            /// Must stay equal to the nazev column's MaxLength of 50.
            /// </summary>
            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 poc_nadur
            {
                get { return GInt16.Parse(this["poc_nadur"], true); }
                set { SetValue("poc_nadur", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            public GInt32 count
            {
                get { return GInt32.Parse(this["count"], true); }
                set { SetValue("count", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType throws InvalidCastException when DbValue does not implement
                // IConvertible; the string columns then still apply their MaxLength check.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
