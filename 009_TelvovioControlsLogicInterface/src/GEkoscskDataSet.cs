/*
 * Wraps a ten-column Seznam table in a DataSet, with typed rows for reading and writing. Unlike
 * tables with sized columns, no string column here sets MaxLength, so neither the table nor the
 * getters limit string length. Reads pass the raw column value to a Parse method of the matching
 * Telvovio.General type. Writes go through SetValue, which stores DBNull for null or IsNull values
 * and converts anything else to the column type. The factory overrides keep rows and table copies
 * typed, which the unchecked casts in the indexer and enumerator rely on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoscsk (table Seznam): the columns that GReaderEkoscsk reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoscskDataSet : GDataSet
    {
        /// <summary>
        /// The only reference to the Seznam table kept by the DataSet, set once when the DataSet is
        /// built.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkoscskDataSet() : base("GEkoscskDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Because of this(), the table is created and registered before ReadSerializedData is
        /// called.
        /// </summary>
        protected GEkoscskDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // No MaxLength is set on these string columns, so DataColumn keeps its default of
                // -1, which means no limit, and the getters pass -1 to GString.Parse.
                Columns.Add(new DataColumn("sk", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                // k_v and aktivita are short columns; a written value outside the short range
                // makes Convert.ChangeType in SetValue throw OverflowException.
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("ixs_esu", typeof(string)));
                Columns.Add(new DataColumn("bic", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("skz", typeof(string)));
                Columns.Add(new DataColumn("sk_num", typeof(string)));
                Columns.Add(new DataColumn("obec", typeof(string)));
                Columns.Add(new DataColumn("esu_txt", typeof(string)));
            }

            /// <summary>
            /// The deserializing base constructor restores the columns, so the constructor body
            /// stays empty.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast is safe only while all rows come from NewRowFromBuilder. Indexes below
                // 0 or at Count and above make Rows throw.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached until AddSeznamRow puts it into Rows, and all its fields
                // start as DBNull.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Adding a row that already belongs to this or another table throws
                // ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows are cast one at a time as the caller advances; rows marked Deleted are
                // still returned.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so they produce a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow return a SeznamRow, which is what the casts in this class depend
                // on.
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

            public GString sk
            {
                // Table.Columns["sk"].MaxLength is -1 here, since the column has no length set.
                get { return GString.Parse(this["sk"], Table.Columns["sk"].MaxLength, true); }
                set { SetValue("sk", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            public GString bic
            {
                get { return GString.Parse(this["bic"], Table.Columns["bic"].MaxLength, true); }
                set { SetValue("bic", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString skz
            {
                get { return GString.Parse(this["skz"], Table.Columns["skz"].MaxLength, true); }
                set { SetValue("skz", value); }
            }

            public GString sk_num
            {
                get { return GString.Parse(this["sk_num"], Table.Columns["sk_num"].MaxLength, true); }
                set { SetValue("sk_num", value); }
            }

            public GString obec
            {
                get { return GString.Parse(this["obec"], Table.Columns["obec"].MaxLength, true); }
                set { SetValue("obec", value); }
            }

            public GString esu_txt
            {
                get { return GString.Parse(this["esu_txt"], Table.Columns["esu_txt"].MaxLength, true); }
                set { SetValue("esu_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Only a null value or one whose IsNull is true clears the column; for example, an
                // empty but non-null string is converted and stored.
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
