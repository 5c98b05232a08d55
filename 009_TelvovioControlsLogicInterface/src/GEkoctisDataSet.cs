/*
 * Holds one three-column DataTable inside a GDataSet and gives typed access to its rows. The set's
 * constructor creates the table and adds it to Tables. The table's overrides make every row that
 * DataTable builds an EkoctisRow, which is why the casts in the indexer, NewEkoctisRow and the
 * enumerator hold. Row properties pass the raw cell to GInt16.Parse or GString.Parse when read.
 * When written, every property goes through one SetValue that turns null into DBNull.Value and
 * converts everything else to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekoctis (table Ekoctis): the columns that GReaderEkoctis reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkoctisDataSet : GDataSet
    {
        private EkoctisDataTable tableEkoctis;

        public GEkoctisDataSet() : base("GEkoctisDataSet")
        {
            tableEkoctis = new EkoctisDataTable();
            Tables.Add(tableEkoctis);
        }

        protected GEkoctisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkoctisDataTable Ekoctis
        {
            get { return tableEkoctis; }
        }

        [Serializable]
        public class EkoctisDataTable : DataTable, IEnumerable<EkoctisRow>
        {
            public EkoctisDataTable() : base("Ekoctis")
            {
                // Columns are added in this order, so s_tis sits at index 0 and the two strings at
                // 1 and 2. Neither string column sets MaxLength, so both keep DataColumn's default
                // of -1, and that -1 is what their getters hand to GString.Parse.
                Columns.Add(new DataColumn("s_tis", typeof(short)));
                Columns.Add(new DataColumn("s_tis_txt", typeof(string)));
                Columns.Add(new DataColumn("s_tis_zkr", typeof(string)));
            }

            protected EkoctisDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkoctisRow this[int index]
            {
                get { return (EkoctisRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so this cast always succeeds. The row is
            /// detached and not in Count until it is passed to AddEkoctisRow.
            /// </summary>
            public EkoctisRow NewEkoctisRow()
            {
                return (EkoctisRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table.
            /// </summary>
            public void AddEkoctisRow(EkoctisRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<EkoctisRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (EkoctisRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new EkoctisDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EkoctisRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EkoctisRow);
            }
        }

        public class EkoctisRow : GDataRow
        {
            internal EkoctisRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 s_tis
            {
                // For an empty cell, this["s_tis"] yields DBNull.Value, and that value goes to
                // GInt16.Parse as is.
                get { return GInt16.Parse(this["s_tis"]); }
                set { SetValue("s_tis", value); }
            }

            public GString s_tis_txt
            {
                get { return GString.Parse(this["s_tis_txt"], Table.Columns["s_tis_txt"].MaxLength, true); }
                set { SetValue("s_tis_txt", value); }
            }

            public GString s_tis_zkr
            {
                get { return GString.Parse(this["s_tis_zkr"], Table.Columns["s_tis_zkr"].MaxLength, true); }
                set { SetValue("s_tis_zkr", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: if DbValue is the int 7, s_tis receives the short 7. An int 40000 does
                // not fit a short, so Convert.ChangeType throws OverflowException before the
                // assignment, and the cell keeps its old value.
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
