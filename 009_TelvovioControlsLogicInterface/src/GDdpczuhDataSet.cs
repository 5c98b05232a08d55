/*
 * Gives the table Ddpczuh as a typed one-table DataSet with a short zp_uhr and a string
 * zp_uhr_txt. NewDdpczuhRow creates a detached DdpczuhRow, whose properties parse cells into
 * GInt16 or GString and write back through SetValue. AddDdpczuhRow then attaches the row. Indexing
 * and enumeration cast freely, because NewRowFromBuilder makes every row a DdpczuhRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpczuh (table Ddpczuh): the columns that GReaderDdpczvu reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpczuhDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the public constructor, which the serialization constructor chains to, so
        /// the Ddpczuh property always returns the table held in Tables.
        /// </summary>
        private DdpczuhDataTable tableDdpczuh;

        public GDdpczuhDataSet() : base("GDdpczuhDataSet")
        {
            tableDdpczuh = new DdpczuhDataTable();
            Tables.Add(tableDdpczuh);
        }

        protected GDdpczuhDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpczuhDataTable Ddpczuh
        {
            get { return tableDdpczuh; }
        }

        [Serializable]
        public class DdpczuhDataTable : DataTable, IEnumerable<DdpczuhRow>
        {
            public DdpczuhDataTable() : base("Ddpczuh")
            {
                // Ordinals follow this order: zp_uhr is 0 and zp_uhr_txt is 1. The string column
                // keeps the default MaxLength of -1.
                Columns.Add(new DataColumn("zp_uhr", typeof(short)));
                Columns.Add(new DataColumn("zp_uhr_txt", typeof(string)));
            }

            protected DdpczuhDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast depends on NewRowFromBuilder. An index outside 0 to Count - 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public DdpczuhRow this[int index]
            {
                get { return (DdpczuhRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow routes through NewRowFromBuilder, so the cast holds. The row is detached and
            /// not counted until AddDdpczuhRow.
            /// </summary>
            public DdpczuhRow NewDdpczuhRow()
            {
                return (DdpczuhRow)NewRow();
            }

            public void AddDdpczuhRow(DdpczuhRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Deleted rows remain in Rows and are yielded here. Reading their cells throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<DdpczuhRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpczuhRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new DdpczuhDataTable();
            }

            /// <summary>
            /// Makes every row this table creates a DdpczuhRow, which the casts in this file rely
            /// on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpczuhRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpczuhRow);
            }
        }

        public class DdpczuhRow : GDataRow
        {
            internal DdpczuhRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 zp_uhr
            {
                get { return GInt16.Parse(this["zp_uhr"]); }
                set { SetValue("zp_uhr", value); }
            }

            public GString zp_uhr_txt
            {
                // Passes the column's MaxLength, -1 because none was set, to GString.Parse
                // together with the raw cell.
                get { return GString.Parse(this["zp_uhr_txt"], Table.Columns["zp_uhr_txt"].MaxLength, true); }
                set { SetValue("zp_uhr_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an int DbValue of 4 becomes short 4 in zp_uhr. An int 70000 makes
                // Convert.ChangeType throw OverflowException and the cell keeps its old value.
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
