/*
 * Defines a DataSet with a single table, Ddpcslv, that holds a short typ_slv and a string
 * typ_slv_txt, exposed as DdpcslvRow objects. The table overrides make every row it creates a
 * DdpcslvRow and every clone a DdpcslvDataTable. The indexer and enumerator rely on this when they
 * cast. Writes go through SetValue, which stores DBNull for null values and converts others to the
 * column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcslv (table Ddpcslv): the columns that GReaderDdpcslv reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcslvDataSet : GDataSet
    {
        private DdpcslvDataTable tableDdpcslv;

        public GDdpcslvDataSet() : base("GDdpcslvDataSet")
        {
            tableDdpcslv = new DdpcslvDataTable();
            Tables.Add(tableDdpcslv);
        }

        /// <summary>
        /// The table must exist before ReadSerializedData is called, which is why this chains to
        /// this().
        /// </summary>
        protected GDdpcslvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcslvDataTable Ddpcslv
        {
            get { return tableDdpcslv; }
        }

        [Serializable]
        public class DdpcslvDataTable : DataTable, IEnumerable<DdpcslvRow>
        {
            public DdpcslvDataTable() : base("Ddpcslv")
            {
                Columns.Add(new DataColumn("typ_slv", typeof(short)));
                // typ_slv_txt has no MaxLength set and keeps the default -1, which the getter
                // forwards to GString.Parse.
                Columns.Add(new DataColumn("typ_slv_txt", typeof(string)));
            }

            protected DdpcslvDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcslvRow this[int index]
            {
                get { return (DdpcslvRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcslvRow NewDdpcslvRow()
            {
                return (DdpcslvRow)NewRow();
            }

            public void AddDdpcslvRow(DdpcslvRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcslvRow> GetEnumerator()
            {
                // A yield iterator, so each row is cast only when the caller reaches it.
                foreach (DataRow row in Rows)
                    yield return (DdpcslvRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Without this override, Clone and Copy would produce a plain DataTable that is
                // not a DdpcslvDataTable.
                return new DdpcslvDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every NewRow call ends here, so all rows of this table are DdpcslvRow.
                return new DdpcslvRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcslvRow);
            }
        }

        public class DdpcslvRow : GDataRow
        {
            internal DdpcslvRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_slv
            {
                get { return GInt16.Parse(this["typ_slv"]); }
                set { SetValue("typ_slv", value); }
            }

            public GString typ_slv_txt
            {
                get { return GString.Parse(this["typ_slv_txt"], Table.Columns["typ_slv_txt"].MaxLength, true); }
                set { SetValue("typ_slv_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType does the conversion: int 12 becomes short 12 for typ_slv, and
                // a value past 32767 throws OverflowException.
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
