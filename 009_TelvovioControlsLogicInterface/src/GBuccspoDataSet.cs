/*
 * Holds the buccspo list in one Buccspo table: s_pol is a short, and four string columns have the
 * limits s_pol_zkr 16, s_pol_txt 50, k_xml 254 and polnazev 70. The set creates the table once and
 * returns it from Buccspo. Rows are BuccspoRow because NewRowFromBuilder builds them that way.
 * Each string getter passes its column's MaxLength to GString.Parse. The GLength attributes repeat
 * the same limits, so both must change together. Every setter goes through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list buccspo (table Buccspo): the columns that GReaderBuccspo reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GBuccspoDataSet : GDataSet
    {
        private BuccspoDataTable tableBuccspo;

        public GBuccspoDataSet() : base("GBuccspoDataSet")
        {
            tableBuccspo = new BuccspoDataTable();
            Tables.Add(tableBuccspo);
        }

        /// <summary>
        /// The table is built by this() before ReadSerializedData is called, so it is already
        /// registered in Tables.
        /// </summary>
        protected GBuccspoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public BuccspoDataTable Buccspo
        {
            get { return tableBuccspo; }
        }

        [Serializable]
        public class BuccspoDataTable : DataTable, IEnumerable<BuccspoRow>
        {
            public BuccspoDataTable() : base("Buccspo")
            {
                // Row properties find their cells by these names, so renaming a column here
                // without its property makes that property throw.
                Columns.Add(new DataColumn("s_pol", typeof(short)));
                Columns.Add(new DataColumn("s_pol_zkr", typeof(string)) { MaxLength = 16 });
                // MaxLength is enforced on assignment: storing a 51-character string in s_pol_txt
                // throws instead of truncating.
                Columns.Add(new DataColumn("s_pol_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("polnazev", typeof(string)) { MaxLength = 70 });
            }

            /// <summary>
            /// The columns come back from the serialized info, so none are added here.
            /// </summary>
            protected BuccspoDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public BuccspoRow this[int index]
            {
                // The cast is safe because every row of this table is created by
                // NewRowFromBuilder.
                get { return (BuccspoRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public BuccspoRow NewBuccspoRow()
            {
                // NewRow builds a BuccspoRow through NewRowFromBuilder; it stays detached until
                // AddBuccspoRow.
                return (BuccspoRow)NewRow();
            }

            public void AddBuccspoRow(BuccspoRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<BuccspoRow> GetEnumerator()
            {
                // Each row is cast only when the iteration reaches it.
                foreach (DataRow row in Rows)
                    yield return (BuccspoRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy get their new table from this, so they keep the typed rows.
                return new BuccspoDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BuccspoRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BuccspoRow);
            }
        }

        public class BuccspoRow : GDataRow
        {
            internal BuccspoRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_pol
            {
                // For an empty cell, GInt16.Parse receives DBNull.Value.
                get { return GInt16.Parse(this["s_pol"]); }
                set { SetValue("s_pol", value); }
            }

            /// <summary>
            /// This matches the column's MaxLength of 16; the attribute and the column limit are
            /// kept separately.
            /// </summary>
            [GLength(16, 0)]
            public GString s_pol_zkr
            {
                get { return GString.Parse(this["s_pol_zkr"], Table.Columns["s_pol_zkr"].MaxLength, true); }
                set { SetValue("s_pol_zkr", value); }
            }

            [GLength(50, 0)]
            public GString s_pol_txt
            {
                get { return GString.Parse(this["s_pol_txt"], Table.Columns["s_pol_txt"].MaxLength, true); }
                set { SetValue("s_pol_txt", value); }
            }

            /// <summary>
            /// This matches the MaxLength of 254 set on k_xml in the table constructor.
            /// </summary>
            [GLength(254, 0)]
            public GString k_xml
            {
                // GString.Parse gets the cell together with the column's MaxLength, 254 here.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            [GLength(70, 0)]
            public GString polnazev
            {
                get { return GString.Parse(this["polnazev"], Table.Columns["polnazev"].MaxLength, true); }
                set { SetValue("polnazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GString for polnazev is converted to String and then checked against
                // the column's MaxLength of 70, so an over-long text throws on assignment; a null
                // or IsNull value clears the cell instead.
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
