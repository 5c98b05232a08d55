/*
 * Defines a DataSet with one table, Ddpcsdo, that holds a short stav_doruc and two length-limited
 * strings, stav_doruc_txt (50) and stav_nazev (70). The typed table makes NewRow, Clone and row
 * arrays use DdpcsdoRow and DdpcsdoDataTable. Row getters pass each column's MaxLength to
 * GString.Parse. Setters go through SetValue, so the DataColumn limits apply on every write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcsdo (table Ddpcsdo): the columns that GReaderDdpcsdo reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcsdoDataSet : GDataSet
    {
        private DdpcsdoDataTable tableDdpcsdo;

        public GDdpcsdoDataSet() : base("GDdpcsdoDataSet")
        {
            tableDdpcsdo = new DdpcsdoDataTable();
            Tables.Add(tableDdpcsdo);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the Ddpcsdo table is created and registered
        /// before ReadSerializedData runs.
        /// </summary>
        protected GDdpcsdoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcsdoDataTable Ddpcsdo
        {
            get { return tableDdpcsdo; }
        }

        [Serializable]
        public class DdpcsdoDataTable : DataTable, IEnumerable<DdpcsdoRow>
        {
            public DdpcsdoDataTable() : base("Ddpcsdo")
            {
                Columns.Add(new DataColumn("stav_doruc", typeof(short)));
                // The DataRow setter enforces MaxLength. A 50-character stav_doruc_txt is stored,
                // but 51 characters throws ArgumentException. The GLength(50, 0) on the row
                // property carries the same number.
                Columns.Add(new DataColumn("stav_doruc_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("stav_nazev", typeof(string)) { MaxLength = 70 });
            }

            protected DdpcsdoDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcsdoRow this[int index]
            {
                get { return (DdpcsdoRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcsdoRow NewDdpcsdoRow()
            {
                // NewRow calls NewRowFromBuilder below, which always builds a DdpcsdoRow, so this
                // cast holds. The new row is detached until AddDdpcsdoRow adds it.
                return (DdpcsdoRow)NewRow();
            }

            public void AddDdpcsdoRow(DdpcsdoRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcsdoRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpcsdoRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this method, which keeps copies typed
                // as DdpcsdoDataTable.
                return new DdpcsdoDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpcsdoRow(builder);
            }

            protected override Type GetRowType()
            {
                // DataTable uses this type when it allocates arrays of its rows, such as the
                // result of Select.
                return typeof(DdpcsdoRow);
            }
        }

        public class DdpcsdoRow : GDataRow
        {
            internal DdpcsdoRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 stav_doruc
            {
                get { return GInt16.Parse(this["stav_doruc"]); }
                set { SetValue("stav_doruc", value); }
            }

            [GLength(50, 0)]
            public GString stav_doruc_txt
            {
                // Reads the limit from the column, not from the attribute, so here it passes 50.
                get { return GString.Parse(this["stav_doruc_txt"], Table.Columns["stav_doruc_txt"].MaxLength, true); }
                set { SetValue("stav_doruc_txt", value); }
            }

            [GLength(70, 0)]
            public GString stav_nazev
            {
                get { return GString.Parse(this["stav_nazev"], Table.Columns["stav_nazev"].MaxLength, true); }
                set { SetValue("stav_nazev", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For the short column, Convert.ChangeType maps a DbValue of int 3 to short 3. A
                // value such as 70000 throws OverflowException and leaves the row unchanged.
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
