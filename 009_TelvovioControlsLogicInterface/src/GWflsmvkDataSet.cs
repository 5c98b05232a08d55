/*
 * Keeps one five-column table, Seznam, with string, short and DateTime columns, and wraps its rows
 * in SeznamRow objects typed as GString, GInt16 and GDateTime. Building the dataset creates the
 * table and adds it to Tables. The table's row-factory overrides create only SeznamRow rows, which
 * the indexer and enumerator cast to. Getters parse raw column values, passing string columns
 * their MaxLength. Setters go through SetValue, which stores DBNull for a null value and otherwise
 * converts to the column's DataType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflsmvk (table Seznam): the columns that GReaderWflsmvk reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflsmvkDataSet : GDataSet
    {
        /// <summary>
        /// This one instance is what Seznam returns and what Tables holds.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GWflsmvkDataSet() : base("GWflsmvkDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() builds Seznam first, so ReadSerializedData runs with the table in place.
        /// </summary>
        protected GWflsmvkDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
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
                // mvkraj allows at most 3 characters, so assigning a 4-character value throws
                // ArgumentException; mvkraj_txt allows 254.
                Columns.Add(new DataColumn("mvkraj", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("mvkraj_txt", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // dat_zmena is typed DateTime, so a stored value must convert to DateTime.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// On deserialization the schema comes from the stream through the DataTable
            /// constructor; the column-building constructor is not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException when the index is out of range.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The returned row is detached until AddSeznamRow; its properties can be set before it
            /// is added.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields lazily from the live collection, so modifying Rows during a foreach throws
            /// InvalidOperationException.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls this when copying its structure, so a clone is again a
            /// SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Called from NewRow, which makes the SeznamRow casts in this table safe for rows it
            /// created.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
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

            [GLength(3, 0)]
            public GString mvkraj
            {
                // Parse receives the column's MaxLength (3) on every call; the GLength attribute
                // repeats that 3 and must be changed with it.
                get { return GString.Parse(this["mvkraj"], Table.Columns["mvkraj"].MaxLength, true); }
                set { SetValue("mvkraj", value); }
            }

            [GLength(254, 0)]
            public GString mvkraj_txt
            {
                get { return GString.Parse(this["mvkraj_txt"], Table.Columns["mvkraj_txt"].MaxLength, true); }
                set { SetValue("mvkraj_txt", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                // dat_zmena has no length limit, so only the raw value goes to GDateTime.Parse.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: aktivita receives Convert.ChangeType(DbValue, typeof(short)); a numeric
                // value of 40000 throws OverflowException instead of being stored.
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
