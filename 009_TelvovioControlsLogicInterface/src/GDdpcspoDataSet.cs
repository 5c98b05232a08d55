/*
 * Defines a DataSet with one table, Ddpcspo, that holds a short stav_por and a string
 * stav_por_txt, with typed rows over them. The constructor creates the table and adds it to
 * Tables. The overrides make new rows, row arrays and clones use the typed classes, which the
 * casts elsewhere in the table depend on. Property setters share SetValue, and getters wrap raw
 * values in GInt16 or GString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcspo (table Ddpcspo): the columns that GReaderDdpcspo reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcspoDataSet : GDataSet
    {
        private DdpcspoDataTable tableDdpcspo;

        public GDdpcspoDataSet() : base("GDdpcspoDataSet")
        {
            tableDdpcspo = new DdpcspoDataTable();
            Tables.Add(tableDdpcspo);
        }

        /// <summary>
        /// Calls this() first, so the Ddpcspo table is in place before ReadSerializedData receives
        /// the serialized info.
        /// </summary>
        protected GDdpcspoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcspoDataTable Ddpcspo
        {
            get { return tableDdpcspo; }
        }

        [Serializable]
        public class DdpcspoDataTable : DataTable, IEnumerable<DdpcspoRow>
        {
            public DdpcspoDataTable() : base("Ddpcspo")
            {
                Columns.Add(new DataColumn("stav_por", typeof(short)));
                // No MaxLength is set, so stav_por_txt keeps -1, the value its getter passes to
                // GString.Parse.
                Columns.Add(new DataColumn("stav_por_txt", typeof(string)));
            }

            protected DdpcspoDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcspoRow this[int index]
            {
                // Throws for an index outside 0 to Count - 1. The cast holds because
                // NewRowFromBuilder builds every row.
                get { return (DdpcspoRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcspoRow NewDdpcspoRow()
            {
                return (DdpcspoRow)NewRow();
            }

            public void AddDdpcspoRow(DdpcspoRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcspoRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpcspoRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this, so copies stay DdpcspoDataTable.
                return new DdpcspoDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpcspoRow(builder);
            }

            protected override Type GetRowType()
            {
                // Arrays of this table's rows, such as Select results, are allocated with this
                // element type.
                return typeof(DdpcspoRow);
            }
        }

        public class DdpcspoRow : GDataRow
        {
            internal DdpcspoRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 stav_por
            {
                get { return GInt16.Parse(this["stav_por"]); }
                set { SetValue("stav_por", value); }
            }

            public GString stav_por_txt
            {
                get { return GString.Parse(this["stav_por_txt"], Table.Columns["stav_por_txt"].MaxLength, true); }
                set { SetValue("stav_por_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType converts to the column type: int 2 becomes short 2 for
                // stav_por, and 40000 throws OverflowException without changing the row.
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
