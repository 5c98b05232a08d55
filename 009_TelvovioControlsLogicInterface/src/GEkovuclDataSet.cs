/*
 * Holds the rows of one table, Seznam, with six columns inside a GDataSet, and exposes each row as
 * a SeznamRow whose properties convert raw column values to and from GString and GInt16. The
 * dataset constructor builds the table and keeps it in tableSeznam, which the Seznam property
 * returns. The table's overrides make NewRow and Clone produce the nested row and table classes,
 * so the casts in the indexer, NewSeznamRow and the enumerator hold. A row is made with
 * NewSeznamRow, filled through its properties and then attached with AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekovucl (table Seznam): the columns that GReaderEkovucl reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkovuclDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkovuclDataSet() : base("GEkovuclDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Runs this() first, so the Seznam table and its columns exist before ReadSerializedData
        /// gets the serialized info.
        /// </summary>
        protected GEkovuclDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Column order sets each ordinal; rok and aktivita are Int16 and the rest are
                // strings with no MaxLength set, so their MaxLength stays -1.
                Columns.Add(new DataColumn("nks_vl", typeof(string)));
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("ucs", typeof(string)));
                Columns.Add(new DataColumn("lic", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            /// <summary>
            /// The DataTable base restores columns and rows from info without running the
            /// parameterless constructor, so no column is added twice.
            /// </summary>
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
                // The new row is detached with every column DBNull, and stays out of Rows and
                // Count until AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException for a row that already belongs to a table,
                // which includes adding the same row twice.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Casts lazily as rows are reached; rows marked Deleted are still yielded until
                // AcceptChanges, and reading their properties throws.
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
            /// Every row that NewRow creates passes through here, which is why each row can be cast
            /// to SeznamRow.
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

            public GString nks_vl
            {
                // Passes the raw value, which is DBNull.Value for an empty column, with the
                // column's MaxLength, which is -1 since none is set.
                get { return GString.Parse(this["nks_vl"], Table.Columns["nks_vl"].MaxLength, true); }
                set { SetValue("nks_vl", value); }
            }

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GString lic
            {
                get { return GString.Parse(this["lic"], Table.Columns["lic"].MaxLength, true); }
                set { SetValue("lic", value); }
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
                // Example: setting rok converts DbValue to short; an Int32 DbValue of 40000 is out
                // of the Int16 range, so ChangeType throws OverflowException before the column is
                // written.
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
