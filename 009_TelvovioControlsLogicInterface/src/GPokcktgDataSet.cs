/*
 * Keeps one three-column table, Pokcktg, inside a GDataSet and gives typed access to its rows. The
 * dataset constructor builds the table and registers it in Tables. The table overrides row
 * creation so every row it makes is a PokcktgRow, which is what lets the indexer, NewPokcktgRow
 * and the enumerator cast without checks. Row properties read through GInt16 and GString parsing
 * and write through SetValue, and a new row is made with NewPokcktgRow, filled, then added with
 * AddPokcktgRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list pokcktg (table Pokcktg): the columns that GReaderPokcktg reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GPokcktgDataSet : GDataSet
    {
        /// <summary>
        /// Only the constructor assigns it, so the Pokcktg property always returns the same table
        /// that sits in Tables.
        /// </summary>
        private PokcktgDataTable tablePokcktg;

        public GPokcktgDataSet() : base("GPokcktgDataSet")
        {
            tablePokcktg = new PokcktgDataTable();
            Tables.Add(tablePokcktg);
        }

        protected GPokcktgDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Chaining to this() creates and registers the typed table before the serialized data
            // is read.
            ReadSerializedData(info, context);
        }

        public PokcktgDataTable Pokcktg
        {
            get { return tablePokcktg; }
        }

        [Serializable]
        public class PokcktgDataTable : DataTable, IEnumerable<PokcktgRow>
        {
            public PokcktgDataTable() : base("Pokcktg")
            {
                // Neither string column gets a MaxLength, so the DataColumn default of -1 stays:
                // no length limit applies on write, and the getters below pass -1 to
                // GString.Parse.
                Columns.Add(new DataColumn("ktg_dok", typeof(short)));
                Columns.Add(new DataColumn("ktg_dok_txt", typeof(string)));
                Columns.Add(new DataColumn("k_xml", typeof(string)));
            }

            protected PokcktgDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public PokcktgRow this[int index]
            {
                get { return (PokcktgRow)Rows[index]; }
            }

            public int Count
            {
                // Rows marked Deleted are counted too, since they stay in Rows until
                // AcceptChanges; reading a field of such a row throws
                // DeletedRowInaccessibleException.
                get { return Rows.Count; }
            }

            public PokcktgRow NewPokcktgRow()
            {
                return (PokcktgRow)NewRow();
            }

            public void AddPokcktgRow(PokcktgRow row)
            {
                // The row must come from NewPokcktgRow of this table; adding a row that already
                // belongs to a table throws ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<PokcktgRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (PokcktgRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new PokcktgDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row the table creates, whether from NewRow or from loading data, comes
                // through here, which keeps the PokcktgRow casts in this table from failing.
                return new PokcktgRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PokcktgRow);
            }
        }

        public class PokcktgRow : GDataRow
        {
            internal PokcktgRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 ktg_dok
            {
                get { return GInt16.Parse(this["ktg_dok"]); }
                set { SetValue("ktg_dok", value); }
            }

            public GString ktg_dok_txt
            {
                get { return GString.Parse(this["ktg_dok_txt"], Table.Columns["ktg_dok_txt"].MaxLength, true); }
                set { SetValue("ktg_dok_txt", value); }
            }

            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A DbValue of int 5 becomes short 5 for ktg_dok, while 70000 is out of range for
                // short and Convert.ChangeType throws OverflowException.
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
