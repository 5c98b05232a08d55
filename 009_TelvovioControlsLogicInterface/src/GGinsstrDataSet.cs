/*
 * Holds the rows of one list in a single Seznam DataTable with sixteen typed columns. These are
 * strings with set lengths, shorts and one DateTime. The constructor builds and registers the
 * table, and SeznamDataTable turns every row it makes into a SeznamRow. Each property reads its
 * column into a GString, GInt16 or GDateTime, and writes through SetValue, which clears on a null
 * or IsNull value and otherwise converts to the column's type. The MaxLength values in the column
 * setup and the GLength attributes on the properties carry the same numbers and must change
 * together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsstr (table Seznam): the columns that GReaderGinsstr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsstrDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and never reassigned; exposed as Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinsstrDataSet() : base("GGinsstrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the table is registered before ReadSerializedData from GDataSet is
        /// called on this DataSet.
        /// </summary>
        protected GGinsstrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Columns are added in this order, and ItemArray and positional column indexes
                // follow it, so inserting a column here shifts every later index.
                Columns.Add(new DataColumn("ixs_str", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("tema", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                // Has the same MaxLength of 12 as ixs_str, so any ixs_str value fits here.
                Columns.Add(new DataColumn("ixs_str_nad", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // With a MaxLength of 6, a 7-character rokmes_od or rokmes_do is rejected by the
                // DataTable with an ArgumentException.
                Columns.Add(new DataColumn("rokmes_od", typeof(string)) { MaxLength = 6 });
                Columns.Add(new DataColumn("rokmes_do", typeof(string)) { MaxLength = 6 });
                // The short columns from here to poc_pod_ses hold values from -32768 to 32767;
                // SetValue throws an OverflowException for anything outside that range.
                Columns.Add(new DataColumn("priz_dist", typeof(short)));
                Columns.Add(new DataColumn("priz_root", typeof(short)));
                Columns.Add(new DataColumn("priz_oper", typeof(short)));
                Columns.Add(new DataColumn("poc_pod_tem", typeof(short)));
                Columns.Add(new DataColumn("poc_pod_ses", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            /// <summary>
            /// Used on deserialization; DataTable's own serialization constructor restores the
            /// schema, so the columns above are not added again.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast is safe for any index from 0 to Count minus 1 because NewRowFromBuilder
                // makes every row of this table a SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // Returns a detached row whose columns are DBNull; call AddSeznamRow to put it in
                // the table.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add rejects a row already attached to any table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields the same row objects held in Rows, cast to SeznamRow, in table order.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Lets Clone and Copy create a SeznamDataTable with the same typed rows.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // DataTable builds all its rows through this override, which is what makes the
                // casts above hold.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Gives DataTable the row type to use when it builds row arrays for this table.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixs_str
            {
                // Hands GString.Parse the raw value (DBNull when unset), this column's MaxLength
                // of 12, and true.
                get { return GString.Parse(this["ixs_str"], Table.Columns["ixs_str"].MaxLength, true); }
                set { SetValue("ixs_str", value); }
            }

            [GLength(25, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(15, 0)]
            public GString tema
            {
                get { return GString.Parse(this["tema"], Table.Columns["tema"].MaxLength, true); }
                set { SetValue("tema", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 k_v
            {
                // The column stores a short or DBNull; GInt16.Parse builds the returned value from
                // either.
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            [GLength(12, 0)]
            public GString ixs_str_nad
            {
                get { return GString.Parse(this["ixs_str_nad"], Table.Columns["ixs_str_nad"].MaxLength, true); }
                set { SetValue("ixs_str_nad", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(6, 0)]
            public GString rokmes_od
            {
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            [GLength(6, 0)]
            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            public GInt16 priz_dist
            {
                get { return GInt16.Parse(this["priz_dist"]); }
                set { SetValue("priz_dist", value); }
            }

            public GInt16 priz_root
            {
                get { return GInt16.Parse(this["priz_root"]); }
                set { SetValue("priz_root", value); }
            }

            public GInt16 priz_oper
            {
                get { return GInt16.Parse(this["priz_oper"]); }
                set { SetValue("priz_oper", value); }
            }

            public GInt16 poc_pod_tem
            {
                get { return GInt16.Parse(this["poc_pod_tem"]); }
                set { SetValue("poc_pod_tem", value); }
            }

            public GInt16 poc_pod_ses
            {
                get { return GInt16.Parse(this["poc_pod_ses"]); }
                set { SetValue("poc_pod_ses", value); }
            }

            public GDateTime dat_zmena
            {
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
                // Convert.ChangeType throws before anything is assigned, so a value that cannot
                // convert, for example an int of 70000 for k_v, leaves the column as it was.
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
