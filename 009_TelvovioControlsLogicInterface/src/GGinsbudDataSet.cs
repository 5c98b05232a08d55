/*
 * Describes the list ginsbud as one typed table, Seznam, with four length-capped string columns
 * and two short columns created in the table constructor. A new row is made with NewSeznamRow, its
 * properties are written through SetValue, and AddSeznamRow puts it into Rows. Reading back goes
 * through the indexer or the enumerator, and both cast each DataRow to SeznamRow. The set owns
 * exactly this one table, held in tableSeznam and exposed read-only through Seznam.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsbud (table Seznam): the columns that GReaderGinsbud reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsbudDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGinsbudDataSet() : base("GGinsbudDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinsbudDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                // With MaxLength 8, assigning a nine-character budova_kod through the property
                // throws ArgumentException from DataTable.
                Columns.Add(new DataColumn("budova_kod", typeof(string)) { MaxLength = 8 });
                Columns.Add(new DataColumn("budova_naz", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("budova_druh", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows in the Deleted state that AcceptChanges has
            /// not yet removed, so it can exceed the number of live rows.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The row stays detached until AddSeznamRow is called, and its cells start as DBNull
            /// because no column defines a DefaultValue.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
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
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row this table creates comes from here, so every row in it is a SeznamRow and
            /// the casts in the indexer and enumerator cannot fail.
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

            [GLength(10, 0)]
            public GString ico
            {
                // Passes the table's MaxLength for ico, 10, to GString.Parse together with the raw
                // cell and the flag true; the cell is read again on every access and is not
                // cached.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(8, 0)]
            public GString budova_kod
            {
                get { return GString.Parse(this["budova_kod"], Table.Columns["budova_kod"].MaxLength, true); }
                set { SetValue("budova_kod", value); }
            }

            [GLength(50, 0)]
            public GString budova_naz
            {
                get { return GString.Parse(this["budova_naz"], Table.Columns["budova_naz"].MaxLength, true); }
                set { SetValue("budova_naz", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 budova_druh
            {
                // An unset budova_druh cell holds DBNull.Value, and that is what GInt16.Parse
                // receives; the getter adds no default of its own.
                get { return GInt16.Parse(this["budova_druh"]); }
                set { SetValue("budova_druh", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Passing null and passing a GInt16 whose IsNull is true both leave DBNull.Value
                // in the cell, so aktivita can be emptied either way.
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
