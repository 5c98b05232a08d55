/*
 * Builds a DataSet with one table, Ddpctpl, that pairs a short code column typ_pole with a text
 * column typ_pole_txt, and wraps each row so its cells read and write as GInt16 and GString
 * values. A caller takes the table from the Ddpctpl property, makes a detached row with
 * NewDdpctplRow, fills it through the typed properties and attaches it with AddDdpctplRow. Getters
 * hand the raw cell to the G type's Parse. Setters go through SetValue, which turns the value back
 * into the column's .NET type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpctpl (table Ddpctpl): the columns that GReaderDdpctpl reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpctplDataSet : GDataSet
    {
        private DdpctplDataTable tableDdpctpl;

        public GDdpctplDataSet() : base("GDdpctplDataSet")
        {
            tableDdpctpl = new DdpctplDataTable();
            Tables.Add(tableDdpctpl);
        }

        /// <summary>
        /// Chains to this() first, so the table already exists and is in Tables when
        /// ReadSerializedData runs.
        /// </summary>
        protected GDdpctplDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DdpctplDataTable Ddpctpl
        {
            get { return tableDdpctpl; }
        }

        [Serializable]
        public class DdpctplDataTable : DataTable, IEnumerable<DdpctplRow>
        {
            public DdpctplDataTable() : base("Ddpctpl")
            {
                // The order of adding fixes the ordinals: typ_pole is 0 and typ_pole_txt is 1. No
                // MaxLength is set, so the text column keeps the DataColumn default of -1.
                Columns.Add(new DataColumn("typ_pole", typeof(short)));
                Columns.Add(new DataColumn("typ_pole_txt", typeof(string)));
            }

            protected DdpctplDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DdpctplRow this[int index]
            {
                get { return (DdpctplRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// DataTable.NewRow builds the row through NewRowFromBuilder below, so the cast always
            /// succeeds. The row stays detached, and is not counted, until AddDdpctplRow adds it.
            /// </summary>
            public DdpctplRow NewDdpctplRow()
            {
                return (DdpctplRow)NewRow();
            }

            public void AddDdpctplRow(DdpctplRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Rows in the Deleted state are yielded too, and reading a cell of such a row throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<DdpctplRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (DdpctplRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new DdpctplDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DdpctplRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DdpctplRow);
            }
        }

        public class DdpctplRow : GDataRow
        {
            internal DdpctplRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_pole
            {
                get { return GInt16.Parse(this["typ_pole"]); }
                set { SetValue("typ_pole", value); }
            }

            public GString typ_pole_txt
            {
                get { return GString.Parse(this["typ_pole_txt"], Table.Columns["typ_pole_txt"].MaxLength, true); }
                set { SetValue("typ_pole_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For example, a DbValue of int 70000 does not fit a short, so Convert.ChangeType
                // throws OverflowException before the cell is touched.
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
