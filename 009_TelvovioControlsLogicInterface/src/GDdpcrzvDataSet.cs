/*
 * Holds the list table Ddpcrzv in a DataSet with one table: a short code column, priz_rzv, and a
 * text column, priz_rzv_txt, with no length cap. The DataSet constructor builds the table and adds
 * it to Tables. Deserialization runs that constructor before the stored data is read. Every row
 * comes from the table's NewRowFromBuilder as a DdpcrzvRow, so the indexer and the enumerator cast
 * without risk. Row properties read through GInt16.Parse and GString.Parse and write through
 * SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcrzv (table Ddpcrzv): the columns that GReaderDdpcrzv reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcrzvDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once by the constructor and exposed unchanged by the Ddpcrzv property.
        /// </summary>
        private DdpcrzvDataTable tableDdpcrzv;

        public GDdpcrzvDataSet() : base("GDdpcrzvDataSet")
        {
            tableDdpcrzv = new DdpcrzvDataTable();
            Tables.Add(tableDdpcrzv);
        }

        /// <summary>
        /// Chaining to this() ensures the table exists before ReadSerializedData runs.
        /// </summary>
        protected GDdpcrzvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcrzvDataTable Ddpcrzv
        {
            get { return tableDdpcrzv; }
        }

        [Serializable]
        public class DdpcrzvDataTable : DataTable, IEnumerable<DdpcrzvRow>
        {
            public DdpcrzvDataTable() : base("Ddpcrzv")
            {
                Columns.Add(new DataColumn("priz_rzv", typeof(short)));
                // MaxLength is not set, so it stays at the DataColumn default of -1 and text of
                // any length is accepted.
                Columns.Add(new DataColumn("priz_rzv_txt", typeof(string)));
            }

            /// <summary>
            /// Adds no columns; they are restored from the serialized stream by the base
            /// constructor.
            /// </summary>
            protected DdpcrzvDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcrzvRow this[int index]
            {
                // The cast relies on NewRowFromBuilder; an index outside 0 to Count-1 throws.
                get { return (DdpcrzvRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcrzvRow NewDdpcrzvRow()
            {
                return (DdpcrzvRow)NewRow();
            }

            public void AddDdpcrzvRow(DdpcrzvRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcrzvRow> GetEnumerator()
            {
                // Each row is cast only when the iteration reaches it.
                foreach (DataRow row in Rows)
                    yield return (DdpcrzvRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy call this method, so a copy remains a DdpcrzvDataTable
                // with both columns.
                return new DdpcrzvDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Reached through NewRow, which is why NewDdpcrzvRow's cast is valid.
                return new DdpcrzvRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcrzvRow);
            }
        }

        public class DdpcrzvRow : GDataRow
        {
            /// <summary>
            /// Internal, so only the table creates rows.
            /// </summary>
            internal DdpcrzvRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 priz_rzv
            {
                get { return GInt16.Parse(this["priz_rzv"]); }
                set { SetValue("priz_rzv", value); }
            }

            public GString priz_rzv_txt
            {
                // Passes -1, the unset MaxLength of this column.
                get { return GString.Parse(this["priz_rzv_txt"], Table.Columns["priz_rzv_txt"].MaxLength, true); }
                set { SetValue("priz_rzv_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull clears the column. For priz_rzv, an int 1 becomes short 1, while
                // a value such as 33000 makes Convert.ChangeType throw OverflowException.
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
