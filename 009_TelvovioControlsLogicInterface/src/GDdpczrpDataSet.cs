/*
 * Defines a one-table DataSet for Ddpczrp, holding a short code zp_roz_pl and its text
 * zp_roz_pl_txt. DdpczrpDataTable sets up the columns and makes every row it creates a DdpczrpRow.
 * That lets its indexer, NewDdpczrpRow and the enumerator cast without checks. DdpczrpRow parses
 * cells into GInt16 and GString on read and sends writes through SetValue to convert them back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpczrp (table Ddpczrp): the columns that GReaderDdpczvu reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpczrpDataSet : GDataSet
    {
        private DdpczrpDataTable tableDdpczrp;

        public GDdpczrpDataSet() : base("GDdpczrpDataSet")
        {
            tableDdpczrp = new DdpczrpDataTable();
            Tables.Add(tableDdpczrp);
        }

        /// <summary>
        /// this() runs before ReadSerializedData, so the table is already registered in Tables.
        /// </summary>
        protected GDdpczrpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpczrpDataTable Ddpczrp
        {
            get { return tableDdpczrp; }
        }

        [Serializable]
        public class DdpczrpDataTable : DataTable, IEnumerable<DdpczrpRow>
        {
            public DdpczrpDataTable() : base("Ddpczrp")
            {
                // zp_roz_pl is ordinal 0 and zp_roz_pl_txt is ordinal 1. No MaxLength is given, so
                // the text column keeps -1.
                Columns.Add(new DataColumn("zp_roz_pl", typeof(short)));
                Columns.Add(new DataColumn("zp_roz_pl_txt", typeof(string)));
            }

            protected DdpczrpDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Throws IndexOutOfRangeException for an index below 0 or not below Count.
            /// </summary>
            public DdpczrpRow this[int index]
            {
                get { return (DdpczrpRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DdpczrpRow NewDdpczrpRow()
            {
                return (DdpczrpRow)NewRow();
            }

            /// <summary>
            /// A row can be attached only once; Rows.Add throws ArgumentException if it already
            /// belongs to a table.
            /// </summary>
            public void AddDdpczrpRow(DdpczrpRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<DdpczrpRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpczrpRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy get a DdpczrpDataTable from here instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DdpczrpDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row the table creates passes through here, which keeps all the DdpczrpRow
                // casts in this file valid.
                return new DdpczrpRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpczrpRow);
            }
        }

        public class DdpczrpRow : GDataRow
        {
            internal DdpczrpRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 zp_roz_pl
            {
                // GInt16.Parse receives the raw cell, including DBNull.Value after the column was
                // cleared.
                get { return GInt16.Parse(this["zp_roz_pl"]); }
                set { SetValue("zp_roz_pl", value); }
            }

            public GString zp_roz_pl_txt
            {
                get { return GString.Parse(this["zp_roz_pl_txt"], Table.Columns["zp_roz_pl_txt"].MaxLength, true); }
                set { SetValue("zp_roz_pl_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an int DbValue of 2 is stored as short 2. A string "abc" throws
                // FormatException and an int 70000 throws OverflowException, in both cases before
                // the cell changes.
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
