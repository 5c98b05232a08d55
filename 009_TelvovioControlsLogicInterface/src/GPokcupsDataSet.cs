/*
 * Keeps one five-column table, Pokcups, inside a GDataSet: two short columns, up_stav and k_v, and
 * three length-limited strings. The dataset constructor creates and registers the table, and the
 * table's overrides make every row a PokcupsRow, which the indexer, NewPokcupsRow and the
 * enumerator cast to. Row properties parse stored values into GInt16 and GString on read and route
 * writes through SetValue, which stores DBNull or a value converted to the column type. A row
 * counts only after AddPokcupsRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pokcups (table Pokcups): the columns that GReaderPokcups reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPokcupsDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the constructor, so Pokcups and Tables always refer to the same table.
        /// </summary>
        private PokcupsDataTable tablePokcups;

        public GPokcupsDataSet() : base("GPokcupsDataSet")
        {
            tablePokcups = new PokcupsDataTable();
            Tables.Add(tablePokcups);
        }

        protected GPokcupsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public PokcupsDataTable Pokcups
        {
            get { return tablePokcups; }
        }

        [Serializable]
        public class PokcupsDataTable : DataTable, IEnumerable<PokcupsRow>
        {
            public PokcupsDataTable() : base("Pokcups")
            {
                Columns.Add(new DataColumn("up_stav", typeof(short)));
                Columns.Add(new DataColumn("up_stav_txt", typeof(string)) { MaxLength = 50 });
                // up_stav_zkr allows at most 3 characters; writing a 4-character value is rejected
                // with ArgumentException.
                Columns.Add(new DataColumn("up_stav_zkr", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("k_s", typeof(string)) { MaxLength = 15 });
            }

            /// <summary>
            /// Skips the constructor that adds columns; the columns come from the serialized state
            /// that base(info, context) restores.
            /// </summary>
            protected PokcupsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public PokcupsRow this[int index]
            {
                get { return (PokcupsRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public PokcupsRow NewPokcupsRow()
            {
                // The new row is detached and not counted until AddPokcupsRow adds it.
                return (PokcupsRow)NewRow();
            }

            public void AddPokcupsRow(PokcupsRow row)
            {
                // Adding the same row twice, or a row created by another table, throws
                // ArgumentException from the row collection.
                Rows.Add(row);
            }

            public IEnumerator<PokcupsRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (PokcupsRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create the copy through this, so the copy keeps the typed table
                // and row classes.
                return new PokcupsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PokcupsRow(builder);
            }

            protected override Type GetRowType()
            {
                // Matches NewRowFromBuilder, so the table reports the same row class it creates.
                return typeof(PokcupsRow);
            }
        }

        public class PokcupsRow : GDataRow
        {
            internal PokcupsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 up_stav
            {
                get { return GInt16.Parse(this["up_stav"]); }
                set { SetValue("up_stav", value); }
            }

            [GLength(50, 0)]
            public GString up_stav_txt
            {
                get { return GString.Parse(this["up_stav_txt"], Table.Columns["up_stav_txt"].MaxLength, true); }
                set { SetValue("up_stav_txt", value); }
            }

            /// <summary>
            /// Mirrors the column's MaxLength of 3.
            /// </summary>
            [GLength(3, 0)]
            public GString up_stav_zkr
            {
                get { return GString.Parse(this["up_stav_zkr"], Table.Columns["up_stav_zkr"].MaxLength, true); }
                set { SetValue("up_stav_zkr", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            [GLength(15, 0)]
            public GString k_s
            {
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For up_stav a DbValue of int 12 is stored as short 12, while a value above 32767
                // makes Convert.ChangeType throw OverflowException; strings longer than the
                // column's MaxLength are rejected by the column indexer.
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
