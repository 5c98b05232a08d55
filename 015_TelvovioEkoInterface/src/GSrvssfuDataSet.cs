/*
 * Defines a typed DataSet with one table, Seznam, of rows keyed by year, ico and column, with
 * level, name, short name, position, width and change data. The constructor creates the table,
 * stores it in tableSeznam and adds it to Tables, so Seznam and Tables refer to one table. Rows
 * are SeznamRow through NewRowFromBuilder. Their properties parse cells on read and write through
 * SetValue, which stores DBNull for null values and converts others to the column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Header columns of the server plan (vas.srvssfu, table Seznam) by year and organisation, as GServerOpen and GSrvOpenServis copy them into a new year: column, level, name, short name, position, width.
    /// </summary>
    [Serializable]
    public class GSrvssfuDataSet : GDataSet
    {
        /// <summary>
        /// The single table of the set, created in the constructor and returned unchanged by
        /// Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GSrvssfuDataSet() : base("GSrvssfuDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GSrvssfuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Since this() has run, tableSeznam is already in Tables when ReadSerializedData
            // executes, and it is never null afterwards.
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
                // Only ico, nazev, zkratka and zmenu_prov get a MaxLength (10, 50, 16 and 12); the
                // short and DateTime columns have none. A 51-character nazev throws
                // ArgumentException on assignment.
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("sloupec", typeof(short)));
                Columns.Add(new DataColumn("uroven", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("pozice", typeof(short)));
                Columns.Add(new DataColumn("delka", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call and returns null if the name
            /// is not one added above.
            /// </summary>
            public DataColumn rokColumn => Columns["rok"];
            public DataColumn icoColumn => Columns["ico"];
            public DataColumn sloupecColumn => Columns["sloupec"];
            public DataColumn urovenColumn => Columns["uroven"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn zkratkaColumn => Columns["zkratka"];
            public DataColumn poziceColumn => Columns["pozice"];
            public DataColumn delkaColumn => Columns["delka"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];

            public SeznamRow this[int index]
            {
                // Rows are always SeznamRow because of NewRowFromBuilder, so the cast holds; an
                // index outside 0 to Count-1 throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // The row must be detached; one already in a table makes Rows.Add throw
                // ArgumentException.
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

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build their new table through this, so a copy remains a
                // SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // DataTable uses this type when it creates row arrays, for example for Select
                // results.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 rok
            {
                // Unlike the GString getters and the integer getters of the other datasets, the
                // short and DateTime getters here pass only the cell value to Parse, with no
                // second argument.
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GInt16 sloupec
            {
                get { return GInt16.Parse(this["sloupec"]); }
                set { SetValue("sloupec", value); }
            }

            public GInt16 uroven
            {
                get { return GInt16.Parse(this["uroven"]); }
                set { SetValue("uroven", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GInt16 pozice
            {
                get { return GInt16.Parse(this["pozice"]); }
                set { SetValue("pozice", value); }
            }

            public GInt16 delka
            {
                get { return GInt16.Parse(this["delka"]); }
                set { SetValue("delka", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For rok, sloupec, uroven, pozice and delka the target is Int16, so a DbValue of
                // 2500 becomes a short, and anything above 32767 throws OverflowException. For
                // dat_zmena the target is DateTime.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
