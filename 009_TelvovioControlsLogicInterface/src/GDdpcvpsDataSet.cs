/*
 * Wraps the table Ddpcvps in a DataSet with typed table and row classes. The table has three
 * columns: the short typ_vps, and the strings typ_vps_txt and k_xml. Rows are created detached
 * with NewDdpcvpsRow, filled through properties that parse cells into GInt16 or GString, and
 * attached with AddDdpcvpsRow. Reads use position or enumeration, both relying on every row being
 * a DdpcvpsRow. Every setter funnels into SetValue, which clears the cell or converts the value to
 * the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcvps (table Ddpcvps): the columns that GReaderDdpcvps reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcvpsDataSet : GDataSet
    {
        private DdpcvpsDataTable tableDdpcvps;

        public GDdpcvpsDataSet() : base("GDdpcvpsDataSet")
        {
            tableDdpcvps = new DdpcvpsDataTable();
            Tables.Add(tableDdpcvps);
        }

        /// <summary>
        /// Chains to this(), so the table exists and is in Tables before ReadSerializedData is
        /// called.
        /// </summary>
        protected GDdpcvpsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcvpsDataTable Ddpcvps
        {
            get { return tableDdpcvps; }
        }

        [Serializable]
        public class DdpcvpsDataTable : DataTable, IEnumerable<DdpcvpsRow>
        {
            public DdpcvpsDataTable() : base("Ddpcvps")
            {
                // The ordinals follow this order: typ_vps is 0, typ_vps_txt is 1 and k_xml is 2.
                // Neither string column sets MaxLength, so both keep -1.
                Columns.Add(new DataColumn("typ_vps", typeof(short)));
                Columns.Add(new DataColumn("typ_vps_txt", typeof(string)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            protected DdpcvpsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Out-of-range indexes throw IndexOutOfRangeException. The cast relies on
            /// NewRowFromBuilder.
            /// </summary>
            public DdpcvpsRow this[int index]
            {
                get { return (DdpcvpsRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the cast succeeds. The row counts in Count only
            /// after AddDdpcvpsRow.
            /// </summary>
            public DdpcvpsRow NewDdpcvpsRow()
            {
                return (DdpcvpsRow)NewRow();
            }

            public void AddDdpcvpsRow(DdpcvpsRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcvpsRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpcvpsRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy obtain their new table from here, so the result is a DdpcvpsDataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DdpcvpsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpcvpsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcvpsRow);
            }
        }

        public class DdpcvpsRow : GDataRow
        {
            internal DdpcvpsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_vps
            {
                get { return GInt16.Parse(this["typ_vps"]); }
                set { SetValue("typ_vps", value); }
            }

            public GString typ_vps_txt
            {
                get { return GString.Parse(this["typ_vps_txt"], Table.Columns["typ_vps_txt"].MaxLength, true); }
                set { SetValue("typ_vps_txt", value); }
            }

            public GString k_xml
            {
                // As with typ_vps_txt, the MaxLength handed to GString.Parse is -1, because the
                // column sets none.
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a DbValue of int 5 for typ_vps is stored as short 5, while an int 70000
                // throws OverflowException. The two string columns receive the value converted to
                // string.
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
