/*
 * Holds the list table Ddpcrvs in a DataSet. Its one table pairs a short code column, rez_vyp,
 * with a text column, rez_vyp_txt, that has no length cap. The DataSet constructor creates and
 * registers the table, and deserialization reuses it before reading the stored data. The table's
 * overrides make every row a DdpcrvsRow. Row properties parse values into GInt16 and GString and
 * write them through SetValue, which clears the column or converts to its type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcrvs (table Ddpcrvs): the columns that GReaderDdpcrvs reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcrvsDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor; the Ddpcrvs property returns this same table.
        /// </summary>
        private DdpcrvsDataTable tableDdpcrvs;

        public GDdpcrvsDataSet() : base("GDdpcrvsDataSet")
        {
            tableDdpcrvs = new DdpcrvsDataTable();
            Tables.Add(tableDdpcrvs);
        }

        /// <summary>
        /// Runs this() first so the table is in place for ReadSerializedData.
        /// </summary>
        protected GDdpcrvsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcrvsDataTable Ddpcrvs
        {
            get { return tableDdpcrvs; }
        }

        [Serializable]
        public class DdpcrvsDataTable : DataTable, IEnumerable<DdpcrvsRow>
        {
            public DdpcrvsDataTable() : base("Ddpcrvs")
            {
                Columns.Add(new DataColumn("rez_vyp", typeof(short)));
                // No MaxLength is set, so the column keeps the default of -1 and takes text of any
                // length.
                Columns.Add(new DataColumn("rez_vyp_txt", typeof(string)));
            }

            /// <summary>
            /// The base constructor rebuilds the columns from the stream; none are added here.
            /// </summary>
            protected DdpcrvsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcrvsRow this[int index]
            {
                // The cast holds because NewRowFromBuilder creates only DdpcrvsRow; an index
                // outside 0 to Count-1 throws.
                get { return (DdpcrvsRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcrvsRow NewDdpcrvsRow()
            {
                return (DdpcrvsRow)NewRow();
            }

            public void AddDdpcrvsRow(DdpcrvsRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcrvsRow> GetEnumerator()
            {
                // Rows are cast lazily, one per step of the caller's loop.
                foreach (DataRow row in Rows)
                    yield return (DdpcrvsRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy create their table through this method, keeping the
                // typed class.
                return new DdpcrvsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpcrvsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcrvsRow);
            }
        }

        public class DdpcrvsRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table.
            /// </summary>
            internal DdpcrvsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 rez_vyp
            {
                get { return GInt16.Parse(this["rez_vyp"]); }
                set { SetValue("rez_vyp", value); }
            }

            public GString rez_vyp_txt
            {
                // The column has no MaxLength, so -1 reaches GString.Parse.
                get { return GString.Parse(this["rez_vyp_txt"], Table.Columns["rez_vyp_txt"].MaxLength, true); }
                set { SetValue("rez_vyp_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull becomes DBNull. For rez_vyp, a DbValue of int 2 is stored as
                // short 2, and 50000 throws OverflowException in Convert.ChangeType.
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
