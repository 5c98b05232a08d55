/*
 * Builds a data set with one table, Seznam, of five columns and gives typed access to its rows.
 * The table's row factory makes every row a SeznamRow, so NewSeznamRow, the indexer and the
 * enumerator cast rows without checks. Each row property reads its column through GString.Parse or
 * GInt16.Parse and writes through SetValue, which turns the wrapper back into DBNull or the
 * column's CLR type. Rows are made with NewSeznamRow, filled, then attached with AddSeznamRow;
 * until then they are not in Rows, so Count and foreach do not see them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginckon (table Seznam): the columns that GReaderGinckon.eldenia reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinckonDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and also registered in Tables, so the Seznam property and
        /// the Tables collection refer to the same table object.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinckonDataSet() : base("GGinckonDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() first creates and registers the typed table, so ReadSerializedData
        /// runs on a data set whose tableSeznam field is already set.
        /// </summary>
        protected GGinckonDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // DataColumn enforces MaxLength on assignment, so a 255-character typ_koch_txt
                // throws ArgumentException; the getters pass these same limits to GString.Parse.
                Columns.Add(new DataColumn("typ_koch_txt", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("typ_koch", typeof(short)));
                Columns.Add(new DataColumn("ixs_alv", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("typ_aku", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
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
                Rows.Add(row);
            }

            /// <summary>
            /// Walks Rows lazily; changing Rows during a foreach throws InvalidOperationException,
            /// and rows marked deleted but not yet accepted are still yielded.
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

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// DataTable.NewRow calls this, which is why every row of this table is a SeznamRow and
            /// the casts in the other members hold.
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

            [GLength(254, 0)]
            public GString typ_koch_txt
            {
                // The limit comes from the column's MaxLength (254), not from the GLength
                // attribute above it.
                get { return GString.Parse(this["typ_koch_txt"], Table.Columns["typ_koch_txt"].MaxLength, true); }
                set { SetValue("typ_koch_txt", value); }
            }

            public GInt16 typ_koch
            {
                get { return GInt16.Parse(this["typ_koch"]); }
                set { SetValue("typ_koch", value); }
            }

            [GLength(12, 0)]
            public GString ixs_alv
            {
                get { return GString.Parse(this["ixs_alv"], Table.Columns["ixs_alv"].MaxLength, true); }
                set { SetValue("ixs_alv", value); }
            }

            [GLength(15, 0)]
            public GString typ_aku
            {
                get { return GString.Parse(this["typ_aku"], Table.Columns["typ_aku"].MaxLength, true); }
                set { SetValue("typ_aku", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Other values go through Convert.ChangeType to the column's type, so for typ_koch
                // or k_v a value of 40000 overflows Int16 and throws OverflowException, and a
                // typ_koch_txt longer than 254 characters is rejected by the column.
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
