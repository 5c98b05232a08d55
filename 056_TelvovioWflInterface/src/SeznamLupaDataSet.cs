/*
 * Typed ADO.NET container for SeznamLupa rows. The DataSet holds one SeznamLupa table of
 * thirty-three fixed columns, mostly strings, with two DateTime columns and ten short columns. The
 * table creates SeznamLupaRow objects through its row factory, and their properties parse each
 * column into a G wrapper type on read. On write, the properties route through SetValue, which
 * converts the value to the column's DataType. Callers create a detached row, fill it, then add
 * it. Enumeration and indexing return the typed rows without casting at the call site.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list eznamlupa (table SeznamLupa): the columns that SeznamLupaDto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class SeznamLupaDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the constructor, and returned directly by the SeznamLupa property.
        /// </summary>
        private SeznamLupaDataTable tableSeznamLupa;

        /// <summary>
        /// Builds and registers the table immediately, so the schema exists before any data is
        /// loaded.
        /// </summary>
        public SeznamLupaDataSet() : base("SeznamLupaDataSet")
        {
            tableSeznamLupa = new SeznamLupaDataTable();
            Tables.Add(tableSeznamLupa);
        }

        /// <summary>
        /// this() runs first, so ReadSerializedData finds the typed table and its columns already
        /// in place.
        /// </summary>
        protected SeznamLupaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamLupaDataTable SeznamLupa
        {
            // Returns the same instance the constructor added to Tables.
            get { return tableSeznamLupa; }
        }

        [Serializable]
        public class SeznamLupaDataTable : DataTable, IEnumerable<SeznamLupaRow>
        {
            /// <summary>
            /// The order of the Add calls fixes the ordinals, from typ_spis_nazev at 0 to uziv_sl_4
            /// at 32. Columns built with DataColumn(name, type) keep MaxLength at -1.
            /// </summary>
            public SeznamLupaDataTable() : base("SeznamLupa")
            {
                Columns.Add(new DataColumn("typ_spis_nazev", typeof(string)));
                Columns.Add(new DataColumn("vsk_nazev", typeof(string)));
                Columns.Add(new DataColumn("vsk_spis_znak", typeof(string)));
                Columns.Add(new DataColumn("spis_znak", typeof(string)));
                Columns.Add(new DataColumn("ixp", typeof(string)));
                Columns.Add(new DataColumn("akt_znacka", typeof(string)));
                Columns.Add(new DataColumn("sp_znacka", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)));
                // dat_pod and dat_zmena are the only DateTime columns.
                Columns.Add(new DataColumn("dat_pod", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                // The ten columns from stav_pis through typ_ag are all short, so every value
                // written to them is narrowed to Int16 by SetValue.
                Columns.Add(new DataColumn("stav_pis", typeof(short)));
                Columns.Add(new DataColumn("priz_spis", typeof(short)));
                Columns.Add(new DataColumn("typ_spis", typeof(short)));
                Columns.Add(new DataColumn("s_ele", typeof(short)));
                Columns.Add(new DataColumn("s_sgn", typeof(short)));
                Columns.Add(new DataColumn("s_fyz", typeof(short)));
                Columns.Add(new DataColumn("s_prij", typeof(short)));
                Columns.Add(new DataColumn("s_schval", typeof(short)));
                Columns.Add(new DataColumn("puvod", typeof(short)));
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                // From here on, every column is a string.
                Columns.Add(new DataColumn("ixp_spis_prir", typeof(string)));
                Columns.Add(new DataColumn("nazev_su", typeof(string)));
                Columns.Add(new DataColumn("nazev_su_akt", typeof(string)));
                Columns.Add(new DataColumn("nazev_fun", typeof(string)));
                Columns.Add(new DataColumn("nazev_fun_akt", typeof(string)));
                Columns.Add(new DataColumn("ixs_typ", typeof(string)));
                Columns.Add(new DataColumn("ixs_su_akt", typeof(string)));
                Columns.Add(new DataColumn("misto_vzniku", typeof(string)));
                Columns.Add(new DataColumn("nazev_typ", typeof(string)));
                // uziv_sl_1 to uziv_sl_4 are four string columns, each read and written by a
                // property of the same name.
                Columns.Add(new DataColumn("uziv_sl_1", typeof(string)));
                Columns.Add(new DataColumn("uziv_sl_2", typeof(string)));
                Columns.Add(new DataColumn("uziv_sl_3", typeof(string)));
                Columns.Add(new DataColumn("uziv_sl_4", typeof(string)));
            }

            protected SeznamLupaDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at that position; an index outside 0..Count-1 makes Rows throw.
            /// </summary>
            public SeznamLupaRow this[int index]
            {
                get { return (SeznamLupaRow)Rows[index]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows whose RowState is Deleted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The new row is detached; it joins the table only through AddSeznamLupaRow.
            /// </summary>
            public SeznamLupaRow NewSeznamLupaRow()
            {
                return (SeznamLupaRow)NewRow();
            }

            /// <summary>
            /// Rows.Add rejects a row that is already in the table or that was created by another
            /// table.
            /// </summary>
            public void AddSeznamLupaRow(SeznamLupaRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lazy iterator; each row is cast to SeznamLupaRow as the caller advances.
            /// </summary>
            public IEnumerator<SeznamLupaRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamLupaRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Overridden so that Clone and Copy yield a SeznamLupaDataTable with the typed row
            /// factory.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamLupaDataTable();
            }

            /// <summary>
            /// Every row comes from this factory, which keeps the casts in the indexer and the
            /// enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamLupaRow(builder);
            }

            /// <summary>
            /// Reports the same row type that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamLupaRow);
            }
        }

        public class SeznamLupaRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows are made only through the table's builder.
            /// </summary>
            internal SeznamLupaRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString typ_spis_nazev
            {
                // Each string getter passes the column's MaxLength (-1 here) and true to
                // GString.Parse, and each setter hands the wrapper to SetValue.
                get { return GString.Parse(this["typ_spis_nazev"], Table.Columns["typ_spis_nazev"].MaxLength, true); }
                set { SetValue("typ_spis_nazev", value); }
            }

            public GString vsk_nazev
            {
                get { return GString.Parse(this["vsk_nazev"], Table.Columns["vsk_nazev"].MaxLength, true); }
                set { SetValue("vsk_nazev", value); }
            }

            public GString vsk_spis_znak
            {
                get { return GString.Parse(this["vsk_spis_znak"], Table.Columns["vsk_spis_znak"].MaxLength, true); }
                set { SetValue("vsk_spis_znak", value); }
            }

            public GString spis_znak
            {
                get { return GString.Parse(this["spis_znak"], Table.Columns["spis_znak"].MaxLength, true); }
                set { SetValue("spis_znak", value); }
            }

            public GString ixp
            {
                // ixp is stored as a string column; SetValue converts a non-string DbValue to its
                // string form with Convert.ChangeType.
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                set { SetValue("ixp", value); }
            }

            public GString akt_znacka
            {
                get { return GString.Parse(this["akt_znacka"], Table.Columns["akt_znacka"].MaxLength, true); }
                set { SetValue("akt_znacka", value); }
            }

            public GString sp_znacka
            {
                get { return GString.Parse(this["sp_znacka"], Table.Columns["sp_znacka"].MaxLength, true); }
                set { SetValue("sp_znacka", value); }
            }

            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GDateTime dat_pod
            {
                // Date getters call GDateTime.Parse without a length argument; on write, SetValue
                // converts DbValue to DateTime.
                get { return GDateTime.Parse(this["dat_pod"]); }
                set { SetValue("dat_pod", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GInt16 stav_pis
            {
                // For this short column, a DbValue of int 2 is stored as (short)2, and 70000 makes
                // SetValue throw OverflowException.
                get { return GInt16.Parse(this["stav_pis"]); }
                set { SetValue("stav_pis", value); }
            }

            public GInt16 priz_spis
            {
                get { return GInt16.Parse(this["priz_spis"]); }
                set { SetValue("priz_spis", value); }
            }

            public GInt16 typ_spis
            {
                get { return GInt16.Parse(this["typ_spis"]); }
                set { SetValue("typ_spis", value); }
            }

            public GInt16 s_ele
            {
                // s_ele, s_sgn, s_fyz, s_prij and s_schval follow the same Int16 rule as stav_pis.
                get { return GInt16.Parse(this["s_ele"]); }
                set { SetValue("s_ele", value); }
            }

            public GInt16 s_sgn
            {
                get { return GInt16.Parse(this["s_sgn"]); }
                set { SetValue("s_sgn", value); }
            }

            public GInt16 s_fyz
            {
                get { return GInt16.Parse(this["s_fyz"]); }
                set { SetValue("s_fyz", value); }
            }

            public GInt16 s_prij
            {
                get { return GInt16.Parse(this["s_prij"]); }
                set { SetValue("s_prij", value); }
            }

            public GInt16 s_schval
            {
                get { return GInt16.Parse(this["s_schval"]); }
                set { SetValue("s_schval", value); }
            }

            /// <summary>
            /// puvod and typ_ag close the run of short columns.
            /// </summary>
            public GInt16 puvod
            {
                get { return GInt16.Parse(this["puvod"]); }
                set { SetValue("puvod", value); }
            }

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"]); }
                set { SetValue("typ_ag", value); }
            }

            public GString ixp_spis_prir
            {
                // ixp_spis_prir is a string column, read and written like ixp.
                get { return GString.Parse(this["ixp_spis_prir"], Table.Columns["ixp_spis_prir"].MaxLength, true); }
                set { SetValue("ixp_spis_prir", value); }
            }

            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            public GString nazev_su_akt
            {
                get { return GString.Parse(this["nazev_su_akt"], Table.Columns["nazev_su_akt"].MaxLength, true); }
                set { SetValue("nazev_su_akt", value); }
            }

            public GString nazev_fun
            {
                get { return GString.Parse(this["nazev_fun"], Table.Columns["nazev_fun"].MaxLength, true); }
                set { SetValue("nazev_fun", value); }
            }

            public GString nazev_fun_akt
            {
                get { return GString.Parse(this["nazev_fun_akt"], Table.Columns["nazev_fun_akt"].MaxLength, true); }
                set { SetValue("nazev_fun_akt", value); }
            }

            public GString ixs_typ
            {
                get { return GString.Parse(this["ixs_typ"], Table.Columns["ixs_typ"].MaxLength, true); }
                set { SetValue("ixs_typ", value); }
            }

            public GString ixs_su_akt
            {
                get { return GString.Parse(this["ixs_su_akt"], Table.Columns["ixs_su_akt"].MaxLength, true); }
                set { SetValue("ixs_su_akt", value); }
            }

            public GString misto_vzniku
            {
                get { return GString.Parse(this["misto_vzniku"], Table.Columns["misto_vzniku"].MaxLength, true); }
                set { SetValue("misto_vzniku", value); }
            }

            public GString nazev_typ
            {
                get { return GString.Parse(this["nazev_typ"], Table.Columns["nazev_typ"].MaxLength, true); }
                set { SetValue("nazev_typ", value); }
            }

            public GString uziv_sl_1
            {
                // The four uziv_sl properties differ only in the column name they pass.
                get { return GString.Parse(this["uziv_sl_1"], Table.Columns["uziv_sl_1"].MaxLength, true); }
                set { SetValue("uziv_sl_1", value); }
            }

            public GString uziv_sl_2
            {
                get { return GString.Parse(this["uziv_sl_2"], Table.Columns["uziv_sl_2"].MaxLength, true); }
                set { SetValue("uziv_sl_2", value); }
            }

            public GString uziv_sl_3
            {
                get { return GString.Parse(this["uziv_sl_3"], Table.Columns["uziv_sl_3"].MaxLength, true); }
                set { SetValue("uziv_sl_3", value); }
            }

            public GString uziv_sl_4
            {
                get { return GString.Parse(this["uziv_sl_4"], Table.Columns["uziv_sl_4"].MaxLength, true); }
                // Like every setter here, this one clears the column when given null or an IsNull
                // wrapper.
                set { SetValue("uziv_sl_4", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // No column in SeznamLupa is byte[], so every non-null write passes through
                // Convert.ChangeType to the column's DataType.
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
