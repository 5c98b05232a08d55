/*
 * Provides a typed view of the list ginscis: one table, Seznam, with eleven columns of string,
 * short and DateTime type. The table constructor builds the table, and the set owns it through
 * tableSeznam. Callers read rows through the indexer or by enumeration and write through typed
 * properties. The getters wrap each raw cell with GString, GInt16 or GDateTime, and the setters
 * funnel into SetValue, which converts to the column's declared type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginscis (table Seznam): the columns that GReaderGinscis reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinscisDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGinscisDataSet() : base("GGinscisDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGinscisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // No string column in this table sets MaxLength, so each keeps -1 and DataTable
                // accepts text of any length.
                Columns.Add(new DataColumn("ixs_cis", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // dat_zmena is the only DateTime column; SetValue converts its value with
                // Convert.ChangeType to DateTime, so a DbValue that is already a DateTime passes
                // through unchanged.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("sloupec1", typeof(string)));
                Columns.Add(new DataColumn("sloupec2", typeof(string)));
                Columns.Add(new DataColumn("nazev1", typeof(string)));
                Columns.Add(new DataColumn("nazev2", typeof(string)));
                Columns.Add(new DataColumn("priz_velcis", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Reads Rows.Count, so an empty table gives 0, and the indexer then throws for every
            /// index, including 0.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add fires the table's RowChanging and RowChanged events for the new row and
            /// throws ArgumentException if the row already belongs to a table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// The iterator body runs only on the first MoveNext, so getting an enumerator of an
            /// empty table does no work and then yields no rows.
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

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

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

            public GString ixs_cis
            {
                // ixs_cis has no MaxLength, so the length passed to GString.Parse is -1.
                get { return GString.Parse(this["ixs_cis"], Table.Columns["ixs_cis"].MaxLength, true); }
                set { SetValue("ixs_cis", value); }
            }

            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                // GDateTime.Parse gets only the raw cell, with no length argument, and receives
                // DBNull.Value when dat_zmena is unset.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString sloupec1
            {
                get { return GString.Parse(this["sloupec1"], Table.Columns["sloupec1"].MaxLength, true); }
                set { SetValue("sloupec1", value); }
            }

            public GString sloupec2
            {
                get { return GString.Parse(this["sloupec2"], Table.Columns["sloupec2"].MaxLength, true); }
                set { SetValue("sloupec2", value); }
            }

            public GString nazev1
            {
                get { return GString.Parse(this["nazev1"], Table.Columns["nazev1"].MaxLength, true); }
                set { SetValue("nazev1", value); }
            }

            public GString nazev2
            {
                get { return GString.Parse(this["nazev2"], Table.Columns["nazev2"].MaxLength, true); }
                set { SetValue("nazev2", value); }
            }

            /// <summary>
            /// priz_velcis is a short column, so a setter value outside -32768 to 32767 fails in
            /// the SetValue conversion with OverflowException.
            /// </summary>
            public GInt16 priz_velcis
            {
                get { return GInt16.Parse(this["priz_velcis"]); }
                set { SetValue("priz_velcis", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // The null check comes first, so a null argument never reaches value.IsNull or
                // value.DbValue; DBNull.Value is accepted because every column here keeps the
                // default AllowDBNull of true.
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
