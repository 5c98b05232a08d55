/*
 * Holds one table, Seznam, in a typed DataSet, with a name, an ixs_rsf code and a decimal
 * proc_pomer_celk per row. SeznamDataTable builds its rows as SeznamRow through NewRowFromBuilder,
 * so its indexer, NewSeznamRow and enumerator can cast without checks. The row properties read
 * through the Parse methods of GString and GDecimal and write through SetValue, which stores
 * DBNull for a null or IsNull value and otherwise converts to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Split keys of the ratio calculator of an organisation's year (vas.ekosrsf, table Seznam): the columns of
    /// GPomerovaKalkulacka's SELECT.
    /// </summary>
    [Serializable]
    public class GEkosrsfDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and returned by Seznam; it is the instance held in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosrsfDataSet() : base("GEkosrsfDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Seznam table and its three columns exist
        /// when ReadSerializedData runs.
        /// </summary>
        protected GEkosrsfDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ItemArray order is nazev, ixs_rsf, proc_pomer_celk. Neither string column sets
                // MaxLength, so their getters pass -1 to GString.Parse.
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("ixs_rsf", typeof(string)));
                // Stored as decimal, so a value such as 33.33 is kept exactly rather than rounded
                // as a binary floating value would be.
                Columns.Add(new DataColumn("proc_pomer_celk", typeof(decimal)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// An index outside 0 to Count - 1 makes Rows throw IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table; take it from NewSeznamRow on this table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows in insertion order, including Deleted rows whose properties throw when
            /// read.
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
            /// Clone and Copy create their table through CreateInstance, so copies stay
            /// SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// All new, loaded and imported rows come through here, so every row in Rows is a
            /// SeznamRow.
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

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString ixs_rsf
            {
                get { return GString.Parse(this["ixs_rsf"], Table.Columns["ixs_rsf"].MaxLength, true); }
                set { SetValue("ixs_rsf", value); }
            }

            public GDecimal proc_pomer_celk
            {
                // DBNull in an unset column is passed to GDecimal.Parse as it stands.
                get { return GDecimal.Parse(this["proc_pomer_celk"]); }
                set { SetValue("proc_pomer_celk", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GDecimal whose DbValue is 12.5 is stored as the decimal 12.5; a value
                // that Convert.ChangeType cannot turn into Decimal throws.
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
