/*
 * Holds the ginshvl list as one typed Seznam table with three length-limited string columns
 * (ixs_vla 12, hovla_txt 1000, hovla 50) and one Int16 column, aktivita. The set constructor
 * creates and registers the table, and the serialization constructor chains to it before reading,
 * so the table is always present. Rows are built by the table's own factory as SeznamRow, filled
 * through typed properties and added with AddSeznamRow. Every property write goes through
 * SetValue, which converts the value to the column's DataType; reads parse the raw cell into
 * GString or GInt16.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginshvl (table Seznam): the columns that GReaderGinshvl reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinshvlDataSet : GDataSet
    {
        /// <summary>
        /// This is the single table of the set; the Seznam property returns exactly this instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinshvlDataSet() : base("GGinshvlDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinshvlDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because this() has already run, the table exists in Tables before the serialized
            // contents are read.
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
                // A value longer than MaxLength is rejected by the DataTable, so a 13-character
                // ixs_vla assigned through the property throws ArgumentException.
                Columns.Add(new DataColumn("ixs_vla", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("hovla_txt", typeof(string)) { MaxLength = 1000 });
                Columns.Add(new DataColumn("hovla", typeof(string)) { MaxLength = 50 });
                // aktivita has no length limit but holds Int16, so SetValue must convert into
                // short.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // This indexer is typed only by casting, which holds because every row of this
                // table is created by NewRowFromBuilder.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // NewRow calls NewRowFromBuilder, so the result is a detached SeznamRow that still
                // has to be passed to AddSeznamRow.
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
                // DataTable.Clone and Copy use this override, which keeps the typed table class on
                // copies.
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

            [GLength(12, 0)]
            public GString ixs_vla
            {
                get { return GString.Parse(this["ixs_vla"], Table.Columns["ixs_vla"].MaxLength, true); }
                set { SetValue("ixs_vla", value); }
            }

            /// <summary>
            /// This 1000 must stay equal to the hovla_txt MaxLength in the table constructor.
            /// </summary>
            [GLength(1000, 0)]
            public GString hovla_txt
            {
                get { return GString.Parse(this["hovla_txt"], Table.Columns["hovla_txt"].MaxLength, true); }
                set { SetValue("hovla_txt", value); }
            }

            [GLength(50, 0)]
            public GString hovla
            {
                get { return GString.Parse(this["hovla"], Table.Columns["hovla"].MaxLength, true); }
                set { SetValue("hovla", value); }
            }

            public GInt16 aktivita
            {
                // The raw cell, which may be DBNull, is handed to GInt16.Parse unchanged, with no
                // cast in the getter.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null is tested before IsNull so that a null reference is never dereferenced. For
                // aktivita, Convert.ChangeType turns an int DbValue of 7 into short 7, while 40000
                // throws OverflowException.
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
