/*
 * Holds the list table Ddpcdsl in a DataSet with one table: a short code column, druh_slv, and a
 * text column, druh_slv_txt, with no length cap. The DataSet creates and registers the table. The
 * table's overrides make every row a DdpcdslRow, so the indexer and the enumerator can cast
 * safely. Row properties read through GInt16.Parse and GString.Parse and write through SetValue.
 * That method clears a column for null input and otherwise converts to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcdsl (table Ddpcdsl): the columns that GReaderDdpcdsl reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcdslDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once by the constructor and handed out unchanged by the Ddpcdsl property.
        /// </summary>
        private DdpcdslDataTable tableDdpcdsl;

        public GDdpcdslDataSet() : base("GDdpcdslDataSet")
        {
            tableDdpcdsl = new DdpcdslDataTable();
            Tables.Add(tableDdpcdsl);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the table is present before
        /// ReadSerializedData fills it.
        /// </summary>
        protected GDdpcdslDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcdslDataTable Ddpcdsl
        {
            get { return tableDdpcdsl; }
        }

        [Serializable]
        public class DdpcdslDataTable : DataTable, IEnumerable<DdpcdslRow>
        {
            public DdpcdslDataTable() : base("Ddpcdsl")
            {
                Columns.Add(new DataColumn("druh_slv", typeof(short)));
                // No MaxLength is set, so the column keeps the DataColumn default of -1 and
                // accepts text of any length.
                Columns.Add(new DataColumn("druh_slv_txt", typeof(string)));
            }

            /// <summary>
            /// Does not add columns; they are restored from the serialized stream by the base
            /// constructor.
            /// </summary>
            protected DdpcdslDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcdslRow this[int index]
            {
                // Valid only for 0 to Count-1. The cast cannot fail because NewRowFromBuilder
                // builds only DdpcdslRow.
                get { return (DdpcdslRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcdslRow NewDdpcdslRow()
            {
                return (DdpcdslRow)NewRow();
            }

            public void AddDdpcdslRow(DdpcdslRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcdslRow> GetEnumerator()
            {
                // Rows are cast one at a time as the caller iterates.
                foreach (DataRow row in Rows)
                    yield return (DdpcdslRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by DataTable.Clone and Copy, so the copy keeps the typed class and its
                // columns.
                return new DdpcdslDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpcdslRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcdslRow);
            }
        }

        public class DdpcdslRow : GDataRow
        {
            /// <summary>
            /// Internal: only NewRowFromBuilder creates rows.
            /// </summary>
            internal DdpcdslRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 druh_slv
            {
                get { return GInt16.Parse(this["druh_slv"]); }
                set { SetValue("druh_slv", value); }
            }

            public GString druh_slv_txt
            {
                // Passes the column's MaxLength, which is -1 here because the table constructor
                // sets none.
                get { return GString.Parse(this["druh_slv_txt"], Table.Columns["druh_slv_txt"].MaxLength, true); }
                set { SetValue("druh_slv_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A GInt16 whose DbValue is int 3 is stored as short 3. An out-of-range number
                // such as 70000 makes Convert.ChangeType throw OverflowException.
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
