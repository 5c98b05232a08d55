/*
 * Holds the ginsmbx list as one typed table, also named ginsmbx, with a 100-character string
 * column, mailbox, and an Int16 column, aktivita. The set constructor creates the table and adds
 * it to Tables, and deserialization chains to it before reading data. The table's factory makes
 * every row an ginsmbxRow, which callers fill and then add with AddginsmbxRow. Writes go through
 * SetValue, which converts to the column type; reads parse the stored cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsmbx (table ginsmbx): the columns that GReaderGinsmbx reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsmbxDataSet : GDataSet
    {
        /// <summary>
        /// This is the only table of the set, returned unchanged by the ginsmbx property.
        /// </summary>
        private ginsmbxDataTable tableginsmbx;

        public GGinsmbxDataSet() : base("GGinsmbxDataSet")
        {
            tableginsmbx = new ginsmbxDataTable();
            Tables.Add(tableginsmbx);
        }

        protected GGinsmbxDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // The table already exists in Tables here because this() ran first.
            ReadSerializedData(info, context);
        }

        public ginsmbxDataTable ginsmbx
        {
            get { return tableginsmbx; }
        }

        [Serializable]
        public class ginsmbxDataTable : DataTable, IEnumerable<ginsmbxRow>
        {
            public ginsmbxDataTable() : base("ginsmbx")
            {
                // Assigning a mailbox longer than 100 characters throws ArgumentException from the
                // DataTable.
                Columns.Add(new DataColumn("mailbox", typeof(string)) { MaxLength = 100 });
                // aktivita is Int16, so SetValue converts written values to short, and a value
                // such as 40000 throws OverflowException.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected ginsmbxDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public ginsmbxRow this[int index]
            {
                // The cast holds because NewRowFromBuilder creates every row as ginsmbxRow.
                get { return (ginsmbxRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ginsmbxRow NewginsmbxRow()
            {
                // The new row is detached until AddginsmbxRow adds it.
                return (ginsmbxRow)NewRow();
            }

            public void AddginsmbxRow(ginsmbxRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<ginsmbxRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (ginsmbxRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this override, so copies keep the
                // typed table.
                return new ginsmbxDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ginsmbxRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ginsmbxRow);
            }
        }

        public class ginsmbxRow : GDataRow
        {
            internal ginsmbxRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Keep this 100 equal to the mailbox MaxLength.
            /// </summary>
            [GLength(100, 0)]
            public GString mailbox
            {
                // The length passed to GString.Parse comes from the column's MaxLength, so it
                // follows any change made in the table constructor.
                get { return GString.Parse(this["mailbox"], Table.Columns["mailbox"].MaxLength, true); }
                set { SetValue("mailbox", value); }
            }

            public GInt16 aktivita
            {
                // The cell is passed to GInt16.Parse unchanged, including DBNull.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Testing null before IsNull keeps a null reference from being dereferenced.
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
