/*
 * Holds the ginsorj list as one typed Seznam table: ixs_orj (12) and lic (4) are length-limited
 * strings, aktivita is Int16, and poznamka, zkratka, nazev and ixs_su are strings without a limit.
 * The set constructor creates and registers the table, and the serialization constructor runs it
 * before reading stored data. The table's factory produces SeznamRow instances, which callers fill
 * and then add with AddSeznamRow. Writes convert through SetValue to the column type, and reads
 * parse the cell into GString or GInt16 using the column's MaxLength.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsorj (table Seznam): the columns that GReaderGinsorj reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsorjDataSet : GDataSet
    {
        /// <summary>
        /// This is the single table of the set, returned by the Seznam property.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinsorjDataSet() : base("GGinsorjDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinsorjDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because this() runs first, the Seznam table is already in Tables when the serialized
            // data is read.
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
                // Longer strings are rejected on assignment: a 13-character ixs_orj or a
                // 5-character lic throws ArgumentException from the DataTable.
                Columns.Add(new DataColumn("ixs_orj", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("lic", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // poznamka and the three columns after it set no MaxLength, so it stays at the
                // DataColumn default of -1, which means no length limit.
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("ixs_su", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast relies on NewRowFromBuilder creating every row of this table as a
                // SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The returned row is detached until it is passed to AddSeznamRow.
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
                // DataTable.Clone and Copy create their result through this override, so copies
                // remain SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // DataTable.NewRow calls this, which makes NewSeznamRow return a SeznamRow.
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
            /// Keep this 12 equal to the ixs_orj MaxLength in the table constructor.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_orj
            {
                get { return GString.Parse(this["ixs_orj"], Table.Columns["ixs_orj"].MaxLength, true); }
                set { SetValue("ixs_orj", value); }
            }

            [GLength(4, 0)]
            public GString lic
            {
                get { return GString.Parse(this["lic"], Table.Columns["lic"].MaxLength, true); }
                set { SetValue("lic", value); }
            }

            public GInt16 aktivita
            {
                // The cell, possibly DBNull, goes to GInt16.Parse without a cast.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString poznamka
            {
                // This column has MaxLength -1, and that -1 is the length GString.Parse receives,
                // as it is for zkratka, nazev and ixs_su.
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null is tested before IsNull so that a null reference is never dereferenced.
                // Convert.ChangeType then converts to the column type: for aktivita an int 7
                // becomes short 7, while 40000 throws OverflowException. For string columns it
                // stores the value's string form.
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
