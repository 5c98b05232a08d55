/*
 * Defines a typed DataSet with one table, Seznam, of three string columns limited to 50, 16 and 12
 * characters. The constructor creates the table once, stores it in tableSeznam and adds it to
 * Tables, so Seznam and Tables share it. Rows are SeznamRow through NewRowFromBuilder; each
 * property reads its cell with GString.Parse and writes through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Payers of the year's plan (vas.srvspla, table Seznam), as GServerOpen.SeznamPlanu selects them: name, short name and key.
    /// </summary>
    [Serializable]
    public class GSrvsplaDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the constructor and returned by Seznam; it is the same instance
        /// registered in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GSrvsplaDataSet() : base("GSrvsplaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GSrvsplaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // this() runs first, so the table already exists in Tables when ReadSerializedData is
            // called.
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
                // The MaxLength values 50, 16 and 12 equal the GLength attributes on the row
                // properties, and DataTable enforces them: assigning a 17-character zkratka throws
                // ArgumentException.
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("ixs_pla", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn zkratkaColumn => Columns["zkratka"];
            public DataColumn ixs_plaColumn => Columns["ixs_pla"];

            public SeznamRow this[int index]
            {
                // The cast relies on NewRowFromBuilder; an index at or beyond Count throws
                // IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row is detached: its properties can be set, but it is not part of Seznam
                // until AddSeznamRow.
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

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their new table through this method, so they keep the
                // typed table class.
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

            [GLength(12, 0)]
            public GString ixs_pla
            {
                get { return GString.Parse(this["ixs_pla"], Table.Columns["ixs_pla"].MaxLength, true); }
                set { SetValue("ixs_pla", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // All three columns are strings, so ChangeType turns DbValue into a string. A
                // 12-character value fits ixs_pla, while a 13-character one fails the MaxLength
                // check.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
