/*
 * Holds the rows of one list in a single Seznam DataTable with eight typed columns. No column sets
 * MaxLength, so the string columns keep the DataColumn default of -1 and accept text of any
 * length. The getters also pass that -1 to GString.Parse. New rows come from NewSeznamRow and join
 * the table through AddSeznamRow. Every property writes through SetValue, which clears the column
 * on a null or IsNull value and converts anything else to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsstv (table Seznam): the columns that GReaderGinsstv reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsstvDataSet : GDataSet
    {
        /// <summary>
        /// Set by the constructor and returned unchanged by Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinsstvDataSet() : base("GGinsstvDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to this() so the Seznam table already exists when ReadSerializedData runs.
        /// </summary>
        protected GGinsstvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Positional access such as ItemArray follows this Add order, so priz_vir, added
                // last, has index 7.
                Columns.Add(new DataColumn("ixs_stv", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("kod", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("priz_vir", typeof(short)));
            }

            /// <summary>
            /// DataTable's serialization constructor rebuilds columns and rows from info, so none
            /// are added here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Every row is a SeznamRow because NewRowFromBuilder creates them, so only an
                // out-of-range index fails here.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The returned row is detached with all columns DBNull until AddSeznamRow is
                // called.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Makes Clone and Copy of the table yield a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // All rows of this table are built here, which keeps the casts in the indexer and
                // enumerator valid.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable to type its internal row arrays as SeznamRow.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixs_stv
            {
                // MaxLength is -1 because no length was set, and that -1 is passed to
                // GString.Parse along with the raw value and true.
                get { return GString.Parse(this["ixs_stv"], Table.Columns["ixs_stv"].MaxLength, true); }
                set { SetValue("ixs_stv", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString kod
            {
                get { return GString.Parse(this["kod"], Table.Columns["kod"].MaxLength, true); }
                set { SetValue("kod", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 priz_vir
            {
                // Reads a short or DBNull from the column and hands it to GInt16.Parse.
                get { return GInt16.Parse(this["priz_vir"]); }
                set { SetValue("priz_vir", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A value that cannot convert to the column's type throws before assignment, so
                // the column keeps its previous value.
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
