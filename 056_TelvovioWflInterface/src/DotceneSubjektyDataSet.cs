/*
 * Defines a DataSet holding one typed table of fifty-two columns, each built in the table
 * constructor, and a row class with one Telvovio.General wrapper property per column. Getters
 * parse the raw cell with the matching wrapper, and string getters also pass the column's
 * MaxLength. Setters route through the row's private SetValue, which stores DBNull for a null or
 * IsNull wrapper and otherwise converts DbValue to the column's type. The table overrides
 * NewRowFromBuilder, CreateInstance and GetRowType, so every row in it, in a clone or in a copy,
 * is a DotceneSubjektyRow. This lets the indexer, NewDotceneSubjektyRow and the enumerator cast
 * freely.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list otcenesubjekty (table DotceneSubjekty): the columns that GDotcenySubjektDto reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class DotceneSubjektyDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the parameterless constructor. The serialization constructor chains to it
        /// through this(), so the field exists before ReadSerializedData is called.
        /// </summary>
        private DotceneSubjektyDataTable tableDotceneSubjekty;

        public DotceneSubjektyDataSet() : base("DotceneSubjektyDataSet")
        {
            tableDotceneSubjekty = new DotceneSubjektyDataTable();
            // After this Add, Tables and the DotceneSubjekty property refer to the same table
            // instance.
            Tables.Add(tableDotceneSubjekty);
        }

        /// <summary>
        /// The this() call builds the empty table and its columns first. Only then are info and
        /// context passed to ReadSerializedData.
        /// </summary>
        protected DotceneSubjektyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public DotceneSubjektyDataTable DotceneSubjekty
        {
            get { return tableDotceneSubjekty; }
        }

        [Serializable]
        public class DotceneSubjektyDataTable : DataTable, IEnumerable<DotceneSubjektyRow>
        {
            /// <summary>
            /// Columns without an explicit MaxLength keep DataColumn's default of -1. Their string
            /// getters pass that -1 to GString.Parse.
            /// </summary>
            public DotceneSubjektyDataTable() : base("DotceneSubjekty")
            {
                Columns.Add(new DataColumn("ixp", typeof(string)));
                Columns.Add(new DataColumn("ixs_esu", typeof(string)));
                // typ_vazby and the following numeric columns up to aktivita are short, so their
                // properties are GInt16, and SetValue rejects values outside -32768..32767 with
                // OverflowException.
                Columns.Add(new DataColumn("typ_vazby", typeof(short)));
                Columns.Add(new DataColumn("s_init_esu", typeof(short)));
                Columns.Add(new DataColumn("s_vyriz_esu", typeof(short)));
                // DataColumn enforces this limit on assignment: 254 characters are accepted, and
                // 255 throw ArgumentException. The poznamka property carries a matching
                // [GLength(254, 0)], and both must change together.
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                // Here por_cislo is short, read as GInt16, unlike the int column of the same name
                // in DetailCj.
                Columns.Add(new DataColumn("por_cislo", typeof(short)));
                // The tightest text limit in the table: a 5-character value for lic_zast throws on
                // assignment. Mirrored by [GLength(4, 0)].
                Columns.Add(new DataColumn("lic_zast", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("por_zast", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("ixs_dva", typeof(string)));
                Columns.Add(new DataColumn("ixs_lpc", typeof(string)));
                Columns.Add(new DataColumn("mvi", typeof(short)));
                // From here on, the string columns have no MaxLength, so they accept text of any
                // length.
                Columns.Add(new DataColumn("esu_txt", typeof(string)));
                Columns.Add(new DataColumn("stupen_ver", typeof(short)));
                Columns.Add(new DataColumn("id_ds", typeof(string)));
                Columns.Add(new DataColumn("id_gex", typeof(string)));
                Columns.Add(new DataColumn("ixs_prev", typeof(string)));
                Columns.Add(new DataColumn("ixs_esu_zobr", typeof(string)));
                Columns.Add(new DataColumn("dat_akt_rob", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_akt_ros", typeof(DateTime)));
                Columns.Add(new DataColumn("priz_spis", typeof(short)));
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                Columns.Add(new DataColumn("akt_znacka", typeof(string)));
                Columns.Add(new DataColumn("dat_akt_info_o_ds", typeof(DateTime)));
                Columns.Add(new DataColumn("dbstatus", typeof(string)));
                // The only int column in the table, exposed as GInt32. A DbValue up to 2147483647
                // fits.
                Columns.Add(new DataColumn("count_wflvesp", typeof(int)));
                // The ten s_ columns from s_oznamovatel to s_stezovatel are short columns with one
                // GInt16 property each. Adding another means adding the column here and a property
                // below with exactly the same name.
                Columns.Add(new DataColumn("s_oznamovatel", typeof(short)));
                Columns.Add(new DataColumn("s_svedek", typeof(short)));
                Columns.Add(new DataColumn("s_omez_na_svob", typeof(short)));
                Columns.Add(new DataColumn("s_poskozeny", typeof(short)));
                Columns.Add(new DataColumn("s_mrtvola", typeof(short)));
                Columns.Add(new DataColumn("s_pohresovany", typeof(short)));
                Columns.Add(new DataColumn("s_ostatni", typeof(short)));
                Columns.Add(new DataColumn("s_podezrely", typeof(short)));
                Columns.Add(new DataColumn("s_policista", typeof(short)));
                Columns.Add(new DataColumn("s_zam_policie", typeof(short)));
                Columns.Add(new DataColumn("s_stezovatel", typeof(short)));
                // typ_vazby_txt through iconEsuStavText are unlimited strings read with a
                // MaxLength of -1.
                Columns.Add(new DataColumn("typ_vazby_txt", typeof(string)));
                Columns.Add(new DataColumn("zast_osoba", typeof(string)));
                Columns.Add(new DataColumn("dva_txt", typeof(string)));
                Columns.Add(new DataColumn("nazev_rf", typeof(string)));
                Columns.Add(new DataColumn("ico_ds", typeof(string)));
                Columns.Add(new DataColumn("postaveni", typeof(string)));
                Columns.Add(new DataColumn("postaveni_img", typeof(string)));
                Columns.Add(new DataColumn("druh_stav_r_txt", typeof(string)));
                Columns.Add(new DataColumn("iconEsuStavIco", typeof(string)));
                Columns.Add(new DataColumn("iconEsuStavText", typeof(string)));
                // The last of the fifty-two columns. The order of the Add calls fixes each
                // column's position in ItemArray, while the accessors use names only.
                Columns.Add(new DataColumn("doctype_bitmap", typeof(short)));
            }

            /// <summary>
            /// On deserialization the base DataTable constructor restores the schema and rows from
            /// info. The column list above is not run.
            /// </summary>
            protected DotceneSubjektyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public DotceneSubjektyRow this[int index]
            {
                // The cast holds because NewRowFromBuilder only ever creates DotceneSubjektyRow. A
                // bad index throws IndexOutOfRangeException from Rows.
                get { return (DotceneSubjektyRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public DotceneSubjektyRow NewDotceneSubjektyRow()
            {
                // The returned row is detached, and every cell starts as DBNull because no column
                // has a DefaultValue.
                return (DotceneSubjektyRow)NewRow();
            }

            public void AddDotceneSubjektyRow(DotceneSubjektyRow row)
            {
                // Rows.Add throws ArgumentException if the row is owned by a different table or
                // has already been added.
                Rows.Add(row);
            }

            public IEnumerator<DotceneSubjektyRow> GetEnumerator()
            {
                // A lazy iterator: changing Rows while a foreach over the table is still running
                // makes the row enumerator throw InvalidOperationException.
                foreach (DataRow row in Rows)
                    yield return (DotceneSubjektyRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Used by DataTable's Clone and Copy, so the result is again a
                // DotceneSubjektyDataTable with this column set.
                return new DotceneSubjektyDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow and NewDotceneSubjektyRow both end here, so every row in this table is
                // typed.
                return new DotceneSubjektyRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable which row class to use when it allocates row arrays.
                return typeof(DotceneSubjektyRow);
            }
        }

        public class DotceneSubjektyRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly obtains rows only through
            /// NewDotceneSubjektyRow.
            /// </summary>
            internal DotceneSubjektyRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixp
            {
                // For ixp the column has no MaxLength, so GString.Parse receives -1.
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                set { SetValue("ixp", value); }
            }

            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            /// <summary>
            /// The getter hands the raw cell, possibly DBNull, straight to GInt16.Parse. The setter
            /// goes through SetValue's conversion to short.
            /// </summary>
            public GInt16 typ_vazby
            {
                get { return GInt16.Parse(this["typ_vazby"]); }
                set { SetValue("typ_vazby", value); }
            }

            public GInt16 s_init_esu
            {
                get { return GInt16.Parse(this["s_init_esu"]); }
                set { SetValue("s_init_esu", value); }
            }

            public GInt16 s_vyriz_esu
            {
                get { return GInt16.Parse(this["s_vyriz_esu"]); }
                set { SetValue("s_vyriz_esu", value); }
            }

            /// <summary>
            /// The attribute mirrors the poznamka column's MaxLength of 254.
            /// </summary>
            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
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

            /// <summary>
            /// A GInt16 property over a short column. Setting a wrapper whose DbValue is 40000
            /// throws OverflowException in SetValue.
            /// </summary>
            public GInt16 por_cislo
            {
                get { return GInt16.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            /// <summary>
            /// Mirrors the 4-character MaxLength of the lic_zast column.
            /// </summary>
            [GLength(4, 0)]
            public GString lic_zast
            {
                get { return GString.Parse(this["lic_zast"], Table.Columns["lic_zast"].MaxLength, true); }
                set { SetValue("lic_zast", value); }
            }

            public GInt16 por_zast
            {
                get { return GInt16.Parse(this["por_zast"]); }
                set { SetValue("por_zast", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GString ixs_dva
            {
                get { return GString.Parse(this["ixs_dva"], Table.Columns["ixs_dva"].MaxLength, true); }
                set { SetValue("ixs_dva", value); }
            }

            public GString ixs_lpc
            {
                get { return GString.Parse(this["ixs_lpc"], Table.Columns["ixs_lpc"].MaxLength, true); }
                set { SetValue("ixs_lpc", value); }
            }

            public GInt16 mvi
            {
                get { return GInt16.Parse(this["mvi"]); }
                set { SetValue("mvi", value); }
            }

            public GString esu_txt
            {
                get { return GString.Parse(this["esu_txt"], Table.Columns["esu_txt"].MaxLength, true); }
                set { SetValue("esu_txt", value); }
            }

            public GInt16 stupen_ver
            {
                get { return GInt16.Parse(this["stupen_ver"]); }
                set { SetValue("stupen_ver", value); }
            }

            public GString id_ds
            {
                get { return GString.Parse(this["id_ds"], Table.Columns["id_ds"].MaxLength, true); }
                set { SetValue("id_ds", value); }
            }

            public GString id_gex
            {
                get { return GString.Parse(this["id_gex"], Table.Columns["id_gex"].MaxLength, true); }
                set { SetValue("id_gex", value); }
            }

            public GString ixs_prev
            {
                get { return GString.Parse(this["ixs_prev"], Table.Columns["ixs_prev"].MaxLength, true); }
                set { SetValue("ixs_prev", value); }
            }

            public GString ixs_esu_zobr
            {
                get { return GString.Parse(this["ixs_esu_zobr"], Table.Columns["ixs_esu_zobr"].MaxLength, true); }
                set { SetValue("ixs_esu_zobr", value); }
            }

            public GDateTime dat_akt_rob
            {
                get { return GDateTime.Parse(this["dat_akt_rob"]); }
                set { SetValue("dat_akt_rob", value); }
            }

            public GDateTime dat_akt_ros
            {
                get { return GDateTime.Parse(this["dat_akt_ros"]); }
                set { SetValue("dat_akt_ros", value); }
            }

            public GInt16 priz_spis
            {
                get { return GInt16.Parse(this["priz_spis"]); }
                set { SetValue("priz_spis", value); }
            }

            public GInt16 typ_ag
            {
                get { return GInt16.Parse(this["typ_ag"]); }
                set { SetValue("typ_ag", value); }
            }

            public GString akt_znacka
            {
                get { return GString.Parse(this["akt_znacka"], Table.Columns["akt_znacka"].MaxLength, true); }
                set { SetValue("akt_znacka", value); }
            }

            public GDateTime dat_akt_info_o_ds
            {
                get { return GDateTime.Parse(this["dat_akt_info_o_ds"]); }
                set { SetValue("dat_akt_info_o_ds", value); }
            }

            public GString dbstatus
            {
                get { return GString.Parse(this["dbstatus"], Table.Columns["dbstatus"].MaxLength, true); }
                set { SetValue("dbstatus", value); }
            }

            /// <summary>
            /// GInt32 over the table's single int column. SetValue converts DbValue to Int32, so
            /// 3000000000 would throw OverflowException.
            /// </summary>
            public GInt32 count_wflvesp
            {
                get { return GInt32.Parse(this["count_wflvesp"]); }
                set { SetValue("count_wflvesp", value); }
            }

            public GInt16 s_oznamovatel
            {
                get { return GInt16.Parse(this["s_oznamovatel"]); }
                set { SetValue("s_oznamovatel", value); }
            }

            public GInt16 s_svedek
            {
                get { return GInt16.Parse(this["s_svedek"]); }
                set { SetValue("s_svedek", value); }
            }

            public GInt16 s_omez_na_svob
            {
                get { return GInt16.Parse(this["s_omez_na_svob"]); }
                set { SetValue("s_omez_na_svob", value); }
            }

            public GInt16 s_poskozeny
            {
                get { return GInt16.Parse(this["s_poskozeny"]); }
                set { SetValue("s_poskozeny", value); }
            }

            public GInt16 s_mrtvola
            {
                get { return GInt16.Parse(this["s_mrtvola"]); }
                set { SetValue("s_mrtvola", value); }
            }

            public GInt16 s_pohresovany
            {
                get { return GInt16.Parse(this["s_pohresovany"]); }
                set { SetValue("s_pohresovany", value); }
            }

            public GInt16 s_ostatni
            {
                get { return GInt16.Parse(this["s_ostatni"]); }
                set { SetValue("s_ostatni", value); }
            }

            public GInt16 s_podezrely
            {
                get { return GInt16.Parse(this["s_podezrely"]); }
                set { SetValue("s_podezrely", value); }
            }

            public GInt16 s_policista
            {
                get { return GInt16.Parse(this["s_policista"]); }
                set { SetValue("s_policista", value); }
            }

            public GInt16 s_zam_policie
            {
                get { return GInt16.Parse(this["s_zam_policie"]); }
                set { SetValue("s_zam_policie", value); }
            }

            public GInt16 s_stezovatel
            {
                get { return GInt16.Parse(this["s_stezovatel"]); }
                set { SetValue("s_stezovatel", value); }
            }

            public GString typ_vazby_txt
            {
                get { return GString.Parse(this["typ_vazby_txt"], Table.Columns["typ_vazby_txt"].MaxLength, true); }
                set { SetValue("typ_vazby_txt", value); }
            }

            public GString zast_osoba
            {
                get { return GString.Parse(this["zast_osoba"], Table.Columns["zast_osoba"].MaxLength, true); }
                set { SetValue("zast_osoba", value); }
            }

            public GString dva_txt
            {
                get { return GString.Parse(this["dva_txt"], Table.Columns["dva_txt"].MaxLength, true); }
                set { SetValue("dva_txt", value); }
            }

            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            public GString ico_ds
            {
                get { return GString.Parse(this["ico_ds"], Table.Columns["ico_ds"].MaxLength, true); }
                set { SetValue("ico_ds", value); }
            }

            public GString postaveni
            {
                get { return GString.Parse(this["postaveni"], Table.Columns["postaveni"].MaxLength, true); }
                set { SetValue("postaveni", value); }
            }

            public GString postaveni_img
            {
                get { return GString.Parse(this["postaveni_img"], Table.Columns["postaveni_img"].MaxLength, true); }
                set { SetValue("postaveni_img", value); }
            }

            public GString druh_stav_r_txt
            {
                get { return GString.Parse(this["druh_stav_r_txt"], Table.Columns["druh_stav_r_txt"].MaxLength, true); }
                set { SetValue("druh_stav_r_txt", value); }
            }

            public GString iconEsuStavIco
            {
                get { return GString.Parse(this["iconEsuStavIco"], Table.Columns["iconEsuStavIco"].MaxLength, true); }
                set { SetValue("iconEsuStavIco", value); }
            }

            public GString iconEsuStavText
            {
                get { return GString.Parse(this["iconEsuStavText"], Table.Columns["iconEsuStavText"].MaxLength, true); }
                set { SetValue("iconEsuStavText", value); }
            }

            /// <summary>
            /// Read and written as a 16-bit GInt16, like the other short columns.
            /// </summary>
            public GInt16 doctype_bitmap
            {
                get { return GInt16.Parse(this["doctype_bitmap"]); }
                set { SetValue("doctype_bitmap", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // IsNull is tested before DbValue is read. For example, a GInt16 with IsNull set
                // on typ_ag stores DBNull, and a DbValue of 7 on a short column is stored as
                // (short)7 by Convert.ChangeType.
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
