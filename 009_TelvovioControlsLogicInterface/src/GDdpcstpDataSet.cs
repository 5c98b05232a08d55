/*
 * Defines a DataSet with one table, Ddpcstp, that holds a short stav_phl and a string
 * stav_phl_txt, read and written through DdpcstpRow. Building the table in the constructor and
 * overriding CreateInstance, NewRowFromBuilder and GetRowType keep clones, new rows and row arrays
 * typed. The casts in the indexer, enumerator and NewDdpcstpRow depend on that. Values go in
 * through SetValue and come out through GInt16.Parse and GString.Parse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcstp (table Ddpcstp): the columns that ReaderDdpcstp.Generated reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcstpDataSet : GDataSet
    {
        private DdpcstpDataTable tableDdpcstp;

        public GDdpcstpDataSet() : base("GDdpcstpDataSet")
        {
            tableDdpcstp = new DdpcstpDataTable();
            Tables.Add(tableDdpcstp);
        }

        /// <summary>
        /// The chained this() call creates the Ddpcstp table before ReadSerializedData is given the
        /// serialized info.
        /// </summary>
        protected GDdpcstpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpcstpDataTable Ddpcstp
        {
            get { return tableDdpcstp; }
        }

        [Serializable]
        public class DdpcstpDataTable : DataTable, IEnumerable<DdpcstpRow>
        {
            public DdpcstpDataTable() : base("Ddpcstp")
            {
                Columns.Add(new DataColumn("stav_phl", typeof(short)));
                // stav_phl_txt keeps the DataColumn default MaxLength of -1, and its getter passes
                // that on.
                Columns.Add(new DataColumn("stav_phl_txt", typeof(string)));
            }

            protected DdpcstpDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpcstpRow this[int index]
            {
                get { return (DdpcstpRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpcstpRow NewDdpcstpRow()
            {
                // The row is created detached. It joins the table only through AddDdpcstpRow.
                return (DdpcstpRow)NewRow();
            }

            public void AddDdpcstpRow(DdpcstpRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpcstpRow> GetEnumerator()
            {
                // Yields lazily, casting each row when it is reached.
                foreach (DataRow row in Rows)
                    yield return (DdpcstpRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Keeps the result of Clone and Copy a DdpcstpDataTable.
                return new DdpcstpDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Called by NewRow, so every row of this table is a DdpcstpRow.
                return new DdpcstpRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpcstpRow);
            }
        }

        public class DdpcstpRow : GDataRow
        {
            internal DdpcstpRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 stav_phl
            {
                get { return GInt16.Parse(this["stav_phl"]); }
                set { SetValue("stav_phl", value); }
            }

            public GString stav_phl_txt
            {
                get { return GString.Parse(this["stav_phl_txt"], Table.Columns["stav_phl_txt"].MaxLength, true); }
                set { SetValue("stav_phl_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType produces the column type: int 4 becomes short 4 for stav_phl,
                // and 33000 overflows short and throws OverflowException.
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
