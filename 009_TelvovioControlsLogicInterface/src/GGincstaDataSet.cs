/*
 * Defines a typed DataSet with one table, Seznam, that has twenty columns, and a row class
 * exposing each column as a G type. Most columns are short codes or flags, and the rest are
 * strings with no length limit. The exception is dat_zmena, the only DateTime column, which is
 * read through GDate. The public constructor builds the table and adds it to Tables; the
 * serialization constructor repeats that setup and then calls ReadSerializedData. DataTable
 * overrides ensure that every row is a SeznamRow. All setters go through SetValue, which converts
 * each value to its column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincsta (table Seznam): the columns that GReaderGincsta reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincstaDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor, and the same table is placed in Tables, so both routes
        /// reach the same rows.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGincstaDataSet() : base("GGincstaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so all twenty columns exist before ReadSerializedData is called.
        /// </summary>
        protected GGincstaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // Columns are added in this order, so ItemArray and any index-based column access
                // follow it: stat is at index 0 and priz_sepa at index 19.
                Columns.Add(new DataColumn("stat", typeof(short)));
                // No string column in this table sets MaxLength. It therefore keeps the DataColumn
                // default of -1, which means no limit, and -1 is what these getters pass to
                // GString.Parse.
                Columns.Add(new DataColumn("stat_txt", typeof(string)));
                Columns.Add(new DataColumn("stat_sis_aa", typeof(string)));
                Columns.Add(new DataColumn("stat_txt_orig", typeof(string)));
                Columns.Add(new DataColumn("stat_zkr", typeof(string)));
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("stat_sis_aaa", typeof(string)));
                Columns.Add(new DataColumn("stat_sis_nnn", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // dat_zmena is the only DateTime column. Its setter converts DbValue to DateTime
                // with Convert.ChangeType, and its getter reads the value through GDate.Parse.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                Columns.Add(new DataColumn("cs_stat_txt", typeof(string)));
                Columns.Add(new DataColumn("priz_eu", typeof(short)));
                Columns.Add(new DataColumn("kod_zeme_eu", typeof(string)));
                Columns.Add(new DataColumn("svetadil", typeof(short)));
                Columns.Add(new DataColumn("priz_iban", typeof(short)));
                Columns.Add(new DataColumn("stat_csu", typeof(short)));
                Columns.Add(new DataColumn("stat_mf", typeof(short)));
                Columns.Add(new DataColumn("ixs_lpc", typeof(string)));
                Columns.Add(new DataColumn("priz_sepa", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast relies on NewRowFromBuilder; an index outside 0 to Count - 1 throws
                // IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // Returns a detached row whose twenty columns are all DBNull until they are set.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Yields rows lazily, in Rows order, casting each to SeznamRow.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable calls this when it needs a new table of the same kind, such as during
                // Clone, so the result stays a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row DataTable creates comes through here, which is why the indexer and
                // enumerator casts cannot fail.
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

            public GInt16 stat
            {
                get { return GInt16.Parse(this["stat"]); }
                set { SetValue("stat", value); }
            }

            public GString stat_txt
            {
                // Because stat_txt has no MaxLength, GString.Parse receives -1 here rather than a
                // length.
                get { return GString.Parse(this["stat_txt"], Table.Columns["stat_txt"].MaxLength, true); }
                set { SetValue("stat_txt", value); }
            }

            public GString stat_sis_aa
            {
                get { return GString.Parse(this["stat_sis_aa"], Table.Columns["stat_sis_aa"].MaxLength, true); }
                set { SetValue("stat_sis_aa", value); }
            }

            public GString stat_txt_orig
            {
                get { return GString.Parse(this["stat_txt_orig"], Table.Columns["stat_txt_orig"].MaxLength, true); }
                set { SetValue("stat_txt_orig", value); }
            }

            public GString stat_zkr
            {
                get { return GString.Parse(this["stat_zkr"], Table.Columns["stat_zkr"].MaxLength, true); }
                set { SetValue("stat_zkr", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GString stat_sis_aaa
            {
                get { return GString.Parse(this["stat_sis_aaa"], Table.Columns["stat_sis_aaa"].MaxLength, true); }
                set { SetValue("stat_sis_aaa", value); }
            }

            public GInt16 stat_sis_nnn
            {
                get { return GInt16.Parse(this["stat_sis_nnn"]); }
                set { SetValue("stat_sis_nnn", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDate dat_zmena
            {
                // Reads the DateTime column, or DBNull if it was never set, through GDate.Parse
                // instead of GString or GInt16.
                get { return GDate.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                // zmenu_prov is parsed like the other strings, with a limit of -1.
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GString cs_stat_txt
            {
                get { return GString.Parse(this["cs_stat_txt"], Table.Columns["cs_stat_txt"].MaxLength, true); }
                set { SetValue("cs_stat_txt", value); }
            }

            public GInt16 priz_eu
            {
                get { return GInt16.Parse(this["priz_eu"]); }
                set { SetValue("priz_eu", value); }
            }

            public GString kod_zeme_eu
            {
                get { return GString.Parse(this["kod_zeme_eu"], Table.Columns["kod_zeme_eu"].MaxLength, true); }
                set { SetValue("kod_zeme_eu", value); }
            }

            public GInt16 svetadil
            {
                get { return GInt16.Parse(this["svetadil"]); }
                set { SetValue("svetadil", value); }
            }

            public GInt16 priz_iban
            {
                get { return GInt16.Parse(this["priz_iban"]); }
                set { SetValue("priz_iban", value); }
            }

            public GInt16 stat_csu
            {
                get { return GInt16.Parse(this["stat_csu"]); }
                set { SetValue("stat_csu", value); }
            }

            public GInt16 stat_mf
            {
                get { return GInt16.Parse(this["stat_mf"]); }
                set { SetValue("stat_mf", value); }
            }

            public GString ixs_lpc
            {
                // ixs_lpc has no MaxLength either, so this also passes -1.
                get { return GString.Parse(this["ixs_lpc"], Table.Columns["ixs_lpc"].MaxLength, true); }
                set { SetValue("ixs_lpc", value); }
            }

            public GInt16 priz_sepa
            {
                get { return GInt16.Parse(this["priz_sepa"]); }
                set { SetValue("priz_sepa", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a priz_eu value whose DbValue is the int 1 is stored as the short 1. A
                // dat_zmena value is converted with typeof(DateTime) instead, and a stat_txt value
                // with typeof(string). A null GString or GDate, or one whose IsNull is true,
                // clears the column to DBNull. No column here is byte[].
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
