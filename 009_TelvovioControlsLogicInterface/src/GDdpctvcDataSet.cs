/*
 * Defines the typed DataSet for table Ddpctvc: a short column typ_vyp_stav and its text column
 * typ_vyp_stav_txt, exposed through DdpctvcDataTable and DdpctvcRow. The table class fixes the
 * schema and makes every row it creates a DdpctvcRow, so positional access and enumeration can
 * cast safely. Row properties parse raw cells into GInt16 or GString on read. On write they pass
 * through SetValue, which stores DBNull or a value converted to the column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpctvc (table Ddpctvc): the columns that GReaderDdpctvc reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpctvcDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor before being added to Tables, so the property and the Tables
        /// collection refer to the same table.
        /// </summary>
        private DdpctvcDataTable tableDdpctvc;

        public GDdpctvcDataSet() : base("GDdpctvcDataSet")
        {
            tableDdpctvc = new DdpctvcDataTable();
            Tables.Add(tableDdpctvc);
        }

        /// <summary>
        /// Because this() runs first, ReadSerializedData finds the table already in place.
        /// </summary>
        protected GDdpctvcDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpctvcDataTable Ddpctvc
        {
            get { return tableDdpctvc; }
        }

        [Serializable]
        public class DdpctvcDataTable : DataTable, IEnumerable<DdpctvcRow>
        {
            public DdpctvcDataTable() : base("Ddpctvc")
            {
                // Ordinal 0 is typ_vyp_stav and ordinal 1 is typ_vyp_stav_txt. The text column has
                // no MaxLength and keeps the default of -1.
                Columns.Add(new DataColumn("typ_vyp_stav", typeof(short)));
                Columns.Add(new DataColumn("typ_vyp_stav_txt", typeof(string)));
            }

            protected DdpctvcDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpctvcRow this[int index]
            {
                get { return (DdpctvcRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The new row is detached
            /// until AddDdpctvcRow and does not count in Count.
            /// </summary>
            public DdpctvcRow NewDdpctvcRow()
            {
                return (DdpctvcRow)NewRow();
            }

            public void AddDdpctvcRow(DdpctvcRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// This iterates over Rows, so deleted rows are included, and reading their cells
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<DdpctvcRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpctvcRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new DdpctvcDataTable();
            }

            /// <summary>
            /// All rows the table builds go through here, which keeps the indexer and enumerator
            /// casts valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpctvcRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpctvcRow);
            }
        }

        public class DdpctvcRow : GDataRow
        {
            internal DdpctvcRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_vyp_stav
            {
                get { return GInt16.Parse(this["typ_vyp_stav"]); }
                set { SetValue("typ_vyp_stav", value); }
            }

            public GString typ_vyp_stav_txt
            {
                // Looks up the column by name on every read and hands its MaxLength, here -1, to
                // GString.Parse together with the raw cell.
                get { return GString.Parse(this["typ_vyp_stav_txt"], Table.Columns["typ_vyp_stav_txt"].MaxLength, true); }
                set { SetValue("typ_vyp_stav_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Worked case: a DbValue of int 3 is stored as short 3. An int 70000 makes
                // Convert.ChangeType throw OverflowException and leaves the cell as it was.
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
