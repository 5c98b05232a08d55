/*
 * Holds the ekosose Seznam rows in a typed DataSet: twenty-one columns of codes, names, activity
 * and type flags, validity dates, year-month strings and change stamps, each read and written
 * through a SeznamRow property. Rows come into being only through the table's NewRowFromBuilder,
 * so every cast from DataRow to SeznamRow in the indexer, NewSeznamRow and the enumerator holds.
 * Getters pass the raw column value to the Parse of a G type. Setters go through SetValue, which
 * turns a null or IsNull value into DBNull and converts anything else to the column's CLR type
 * with Convert.ChangeType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosose (table Seznam): the columns that GReaderEkosose reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkososeDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and exposed by Seznam; it is the same instance stored in
        /// Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkososeDataSet() : base("GEkososeDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so all twenty-one columns exist before
        /// ReadSerializedData runs with the serialization info and context.
        /// </summary>
        protected GEkososeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Column order fixes ItemArray indexes, from ixs_ose at 0 to ixs_ose_parent at 20,
                // so moving a column shifts every position after it. The names must match the
                // strings the row properties use; a mismatch makes the DataRow indexer throw
                // ArgumentException on first access. No string column sets MaxLength, so each
                // string getter passes -1, the DataColumn default, to GString.Parse.
                Columns.Add(new DataColumn("ixs_ose", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                // dat_od and dat_do are DateTime columns that rows read as GDate, while dat_zmena
                // has the same CLR type and is read as GDateTime.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("zkratka", typeof(string)));
                Columns.Add(new DataColumn("priz_osv", typeof(short)));
                Columns.Add(new DataColumn("typ_elem", typeof(short)));
                Columns.Add(new DataColumn("typ_ose", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("ixs_kto", typeof(string)));
                // The four rokmes columns are plain strings, not dates, so the table applies no
                // format or range check to them.
                Columns.Add(new DataColumn("rokmes_od", typeof(string)));
                Columns.Add(new DataColumn("rokmes_do", typeof(string)));
                Columns.Add(new DataColumn("typ_ose_txt", typeof(string)));
                Columns.Add(new DataColumn("k_s", typeof(string)));
                Columns.Add(new DataColumn("aktivita_typ", typeof(short)));
                Columns.Add(new DataColumn("rokmes_od_d", typeof(string)));
                Columns.Add(new DataColumn("rokmes_do_d", typeof(string)));
                Columns.Add(new DataColumn("ixs_ose_parent", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// An index outside 0 to Count - 1 makes Rows throw IndexOutOfRangeException before the
            /// cast is reached.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed.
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
            /// Rows.Add throws ArgumentException if the row already belongs to this table or to
            /// another one, so the row should come from NewSeznamRow on this same table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows lazily from Rows, in insertion order, including Deleted rows whose
            /// properties throw DeletedRowInaccessibleException when read.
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
            /// DataTable.Clone and Copy build their new table through CreateInstance, so copies
            /// stay typed and their rows stay SeznamRow.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// NewRow, loads and ImportRow all create rows through this override, which keeps every
            /// row in Rows a SeznamRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Reports the same row type that NewRowFromBuilder creates.
            /// </summary>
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

            public GString ixs_ose
            {
                get { return GString.Parse(this["ixs_ose"], Table.Columns["ixs_ose"].MaxLength, true); }
                set { SetValue("ixs_ose", value); }
            }

            public GInt16 aktivita
            {
                // A stored short such as 1 comes back as a GInt16; an unset column hands DBNull to
                // GInt16.Parse.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDate dat_od
            {
                // Reads the DateTime column through GDate.Parse, whereas dat_zmena uses
                // GDateTime.Parse on a column of the same CLR type.
                get { return GDate.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDate dat_do
            {
                get { return GDate.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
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

            public GInt16 priz_osv
            {
                get { return GInt16.Parse(this["priz_osv"]); }
                set { SetValue("priz_osv", value); }
            }

            public GInt16 typ_elem
            {
                get { return GInt16.Parse(this["typ_elem"]); }
                set { SetValue("typ_elem", value); }
            }

            public GInt16 typ_ose
            {
                get { return GInt16.Parse(this["typ_ose"]); }
                set { SetValue("typ_ose", value); }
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

            public GString ixs_kto
            {
                get { return GString.Parse(this["ixs_kto"], Table.Columns["ixs_kto"].MaxLength, true); }
                set { SetValue("ixs_kto", value); }
            }

            public GString rokmes_od
            {
                get { return GString.Parse(this["rokmes_od"], Table.Columns["rokmes_od"].MaxLength, true); }
                set { SetValue("rokmes_od", value); }
            }

            public GString rokmes_do
            {
                get { return GString.Parse(this["rokmes_do"], Table.Columns["rokmes_do"].MaxLength, true); }
                set { SetValue("rokmes_do", value); }
            }

            public GString typ_ose_txt
            {
                get { return GString.Parse(this["typ_ose_txt"], Table.Columns["typ_ose_txt"].MaxLength, true); }
                set { SetValue("typ_ose_txt", value); }
            }

            public GString k_s
            {
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            public GInt16 aktivita_typ
            {
                get { return GInt16.Parse(this["aktivita_typ"]); }
                set { SetValue("aktivita_typ", value); }
            }

            /// <summary>The grouping whose child the row was read as (GObecneSeskupeni.ChildTable).</summary>
            public GString ixs_ose_parent
            {
                get { return GString.Parse(this["ixs_ose_parent"], Table.Columns["ixs_ose_parent"].MaxLength, true); }
                set { SetValue("ixs_ose_parent", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Worked example: a GInt16 whose DbValue is the short 3, set on typ_ose, is stored
                // as short 3, and a string DbValue for nazev is stored unchanged as String. If a
                // DbValue cannot be converted, Convert.ChangeType throws, for instance
                // OverflowException for an int 40000 going into an Int16 column. Each assignment
                // through the DataRow indexer raises the table's column change events.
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
