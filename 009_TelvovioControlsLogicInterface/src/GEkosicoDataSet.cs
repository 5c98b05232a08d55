/*
 * Holds a four-column Seznam table in a DataSet and exposes each column as a typed property on
 * SeznamRow. Three columns are unsized strings and one is a short, with no length limits anywhere.
 * Getters parse the raw value, and setters store DBNull or the value converted by SetValue. The
 * DataTable factory overrides keep new rows, clones and copies typed, so the casts in the indexer
 * and enumerator always succeed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosico (table Seznam): the columns that GReaderEkosico reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosicoDataSet : GDataSet
    {
        /// <summary>
        /// The same instance that is added to Tables; it is set only in the constructor.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosicoDataSet() : base("GEkosicoDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkosicoDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Runs after this(), so ReadSerializedData finds the Seznam table already registered.
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // No MaxLength is set, so these string columns keep the default of -1 and accept
                // strings of any length.
                Columns.Add(new DataColumn("ico", typeof(string)));
                // typ_org is a short column; SetValue throws OverflowException for values outside
                // -32768 to 32767.
                Columns.Add(new DataColumn("typ_org", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("ixs_esu", typeof(string)));
            }

            /// <summary>
            /// The base constructor restores the columns from the serialized data.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // An index outside 0 to Count - 1 makes Rows throw.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The returned row is detached and starts with every column as DBNull.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws ArgumentException if the row is already in a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Deleted rows that have not been accepted are also yielded.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by Clone and Copy so that copies stay SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow produce a SeznamRow.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ico
            {
                // Passes -1 as the length, because ico has no MaxLength here.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GInt16 typ_org
            {
                get { return GInt16.Parse(this["typ_org"]); }
                set { SetValue("typ_org", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] values skip Convert.ChangeType, which needs IConvertible; other values
                // are converted to the column type first.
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
