/*
 * Defines a typed, serializable DataSet holding one table whose columns are fixed in the table
 * constructor, with a row class that exposes every column as a GInt16, GInt32, GString, GDateTime
 * or GDate wrapper. The set's constructor adds the table, and the table's NewRowFromBuilder makes
 * every row an SsltixpRow. The indexer, the enumerator and NewSsltixpRow all cast on that basis.
 * Values move between a cell and a wrapper only through the row properties: getters parse the
 * stored object, and setters write DBNull for null and the wrapper's DbValue otherwise.
 * Deserialization builds the set through the parameterless constructor before any data is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of vas.ssltixp (the session's list of documents for group actions): the columns
    /// GSsltixp.SeznamDokumentuProHromadneAkce selects and SsltixpDto copies.
    /// </summary>
    [Serializable]
    public class GSsltixpDataSet : GDataSet
    {
        /// <summary>
        /// Passes the set name to GDataSet and adds the single table, which names itself "Ssltixp";
        /// that is the name the Ssltixp property looks up.
        /// </summary>
        public GSsltixpDataSet() : base("GSsltixpDataSet")
        {
            Tables.Add(new SsltixpDataTable());
        }

        /// <summary>
        /// Chains to this() first, so the Ssltixp table and its columns already exist when
        /// ReadSerializedData runs.
        /// </summary>
        protected GSsltixpDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on every call instead of caching it. It returns null if no
        /// table named "Ssltixp" is present, and throws InvalidCastException if a table of that
        /// name is not an SsltixpDataTable.
        /// </summary>
        public SsltixpDataTable Ssltixp
        {
            get { return (SsltixpDataTable)Tables["Ssltixp"]; }
        }

        [Serializable]
        public class SsltixpDataTable : DataTable, IEnumerable<SsltixpRow>
        {
            public SsltixpDataTable() : base("Ssltixp")
            {
                // Each entry becomes one column, in the dictionary's enumeration order. A repeated
                // key would throw ArgumentException while the dictionary is built, so column names
                // stay unique. MaxLength is never set, so every string column keeps DataColumn's
                // default of -1. dat_vyriz and dat_vyriz_cj are stored as DateTime even though
                // their row properties read them as GDate.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"log_por_cislo", typeof(int)}, {"ixp", typeof(string)}, {"vyber", typeof(short)}, {"dat_zmena", typeof(DateTime)},
                    {"nazev", typeof(string)}, {"znacka_odes", typeof(string)}, {"esu_txt", typeof(string)}, {"ucel_dist", typeof(short)},
                    {"stav_dist", typeof(short)}, {"priz_spis", typeof(short)}, {"stav_pis", typeof(short)}, {"typ_esu", typeof(short)},
                    {"typ_ag", typeof(short)}, {"ixs_fun_akt", typeof(string)}, {"ixs_fun_do", typeof(string)}, {"nazev_su", typeof(string)},
                    {"poradi", typeof(int)}, {"s_ele", typeof(short)}, {"s_sgn", typeof(short)}, {"priz_view_ssl", typeof(short)},
                    {"uzo", typeof(string)}, {"dat_pod", typeof(DateTime)}, {"priz_cj", typeof(short)}, {"ixs_cj", typeof(string)},
                    {"cj_spis", typeof(string)}, {"spis_znak", typeof(string)}, {"stav_pis_txt", typeof(string)}, {"dat_vyriz", typeof(DateTime)},
                    {"vastmp", typeof(short)}, {"err_code", typeof(int)}, {"err_txt", typeof(string)}, {"dat_vyriz_cj", typeof(DateTime)},
                    {"s_init_vspis", typeof(short)}, {"s_vyriz_vspis", typeof(short)}, {"s_schval", typeof(short)}, {"s_fyz", typeof(short)},
                    {"puvod", typeof(short)}, {"ixp_spis", typeof(string)}, {"spis_pl", typeof(string)}, {"skar_znak", typeof(string)},
                    {"skar_lhuta", typeof(short)}, {"typ_spis", typeof(short)}, {"s_prij", typeof(short)}, {"vybraneDokumenty", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            /// <summary>
            /// Restores the table through DataTable's own serialization constructor. The column
            /// loop above does not run on this path, so the schema comes from the serialized data.
            /// </summary>
            protected SsltixpDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts straight from Rows; an index outside 0..Count-1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            public SsltixpRow this[int index] { get { return (SsltixpRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The returned row
            /// is detached and must be added to Rows before it counts toward Count or appears in
            /// enumeration.
            /// </summary>
            public SsltixpRow NewSsltixpRow() { return (SsltixpRow)NewRow(); }

            /// <summary>
            /// Yields rows lazily in collection order and casts each one; the cast relies on
            /// NewRowFromBuilder having produced every row.
            /// </summary>
            public IEnumerator<SsltixpRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SsltixpRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Lets DataTable.Clone and Copy produce an SsltixpDataTable, so copies keep the typed
            /// indexer, the enumerator and the row class.
            /// </summary>
            protected override DataTable CreateInstance() { return new SsltixpDataTable(); }

            /// <summary>
            /// The single factory for rows of this table; every cast to SsltixpRow elsewhere in the
            /// class depends on it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SsltixpRow(builder); }

            /// <summary>
            /// Reports the row class to DataTable, matching what NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(SsltixpRow); }
        }

        /// <summary>
        /// Each property parses the current cell value on every read rather than caching it, so a
        /// change made through the indexer or a setter shows on the next read.
        /// </summary>
        public class SsltixpRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly gets rows only through the table's NewRow or
            /// NewSsltixpRow.
            /// </summary>
            internal SsltixpRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Setters write DBNull only for a null reference; any non-null wrapper writes its
            /// DbValue, and DataTable throws ArgumentException if that value cannot be stored in
            /// the column's type. Reading or writing a column that a deserialized table lacks
            /// throws ArgumentException from the row indexer.
            /// </summary>
            public GInt32 log_por_cislo { get { return GInt32.Parse(this["log_por_cislo"]); } set { this["log_por_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// String getters read the column's MaxLength on every call and pass it, with true, to
            /// GString.Parse. A MaxLength set on the column later therefore takes effect here
            /// without changes, and until then the value passed is -1.
            /// </summary>
            public GString ixp { get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); } set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 vyber { get { return GInt16.Parse(this["vyber"]); } set { this["vyber"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev { get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); } set { this["nazev"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString znacka_odes { get { return GString.Parse(this["znacka_odes"], Table.Columns["znacka_odes"].MaxLength, true); } set { this["znacka_odes"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString esu_txt { get { return GString.Parse(this["esu_txt"], Table.Columns["esu_txt"].MaxLength, true); } set { this["esu_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 ucel_dist { get { return GInt16.Parse(this["ucel_dist"]); } set { this["ucel_dist"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_dist { get { return GInt16.Parse(this["stav_dist"]); } set { this["stav_dist"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_spis { get { return GInt16.Parse(this["priz_spis"]); } set { this["priz_spis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_pis { get { return GInt16.Parse(this["stav_pis"]); } set { this["stav_pis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_esu { get { return GInt16.Parse(this["typ_esu"]); } set { this["typ_esu"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_ag { get { return GInt16.Parse(this["typ_ag"]); } set { this["typ_ag"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_akt { get { return GString.Parse(this["ixs_fun_akt"], Table.Columns["ixs_fun_akt"].MaxLength, true); } set { this["ixs_fun_akt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_do { get { return GString.Parse(this["ixs_fun_do"], Table.Columns["ixs_fun_do"].MaxLength, true); } set { this["ixs_fun_do"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString nazev_su { get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); } set { this["nazev_su"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 poradi { get { return GInt32.Parse(this["poradi"]); } set { this["poradi"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_ele { get { return GInt16.Parse(this["s_ele"]); } set { this["s_ele"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_sgn { get { return GInt16.Parse(this["s_sgn"]); } set { this["s_sgn"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_view_ssl { get { return GInt16.Parse(this["priz_view_ssl"]); } set { this["priz_view_ssl"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString uzo { get { return GString.Parse(this["uzo"], Table.Columns["uzo"].MaxLength, true); } set { this["uzo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_pod { get { return GDateTime.Parse(this["dat_pod"]); } set { this["dat_pod"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_cj { get { return GInt16.Parse(this["priz_cj"]); } set { this["priz_cj"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_cj { get { return GString.Parse(this["ixs_cj"], Table.Columns["ixs_cj"].MaxLength, true); } set { this["ixs_cj"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString cj_spis { get { return GString.Parse(this["cj_spis"], Table.Columns["cj_spis"].MaxLength, true); } set { this["cj_spis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString spis_znak { get { return GString.Parse(this["spis_znak"], Table.Columns["spis_znak"].MaxLength, true); } set { this["spis_znak"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_pis_txt { get { return GString.Parse(this["stav_pis_txt"], Table.Columns["stav_pis_txt"].MaxLength, true); } set { this["stav_pis_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// dat_vyriz is parsed as GDate from a DateTime cell, unlike dat_zmena and dat_pod,
            /// which use GDateTime; the setter stores whatever DbValue the GDate supplies.
            /// </summary>
            public GDate dat_vyriz { get { return GDate.Parse(this["dat_vyriz"]); } set { this["dat_vyriz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 vastmp { get { return GInt16.Parse(this["vastmp"]); } set { this["vastmp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 err_code { get { return GInt32.Parse(this["err_code"]); } set { this["err_code"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString err_txt { get { return GString.Parse(this["err_txt"], Table.Columns["err_txt"].MaxLength, true); } set { this["err_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDate dat_vyriz_cj { get { return GDate.Parse(this["dat_vyriz_cj"]); } set { this["dat_vyriz_cj"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_init_vspis { get { return GInt16.Parse(this["s_init_vspis"]); } set { this["s_init_vspis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_vyriz_vspis { get { return GInt16.Parse(this["s_vyriz_vspis"]); } set { this["s_vyriz_vspis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_schval { get { return GInt16.Parse(this["s_schval"]); } set { this["s_schval"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_fyz { get { return GInt16.Parse(this["s_fyz"]); } set { this["s_fyz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 puvod { get { return GInt16.Parse(this["puvod"]); } set { this["puvod"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixp_spis { get { return GString.Parse(this["ixp_spis"], Table.Columns["ixp_spis"].MaxLength, true); } set { this["ixp_spis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString spis_pl { get { return GString.Parse(this["spis_pl"], Table.Columns["spis_pl"].MaxLength, true); } set { this["spis_pl"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString skar_znak { get { return GString.Parse(this["skar_znak"], Table.Columns["skar_znak"].MaxLength, true); } set { this["skar_znak"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 skar_lhuta { get { return GInt16.Parse(this["skar_lhuta"]); } set { this["skar_lhuta"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_spis { get { return GInt16.Parse(this["typ_spis"]); } set { this["typ_spis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_prij { get { return GInt16.Parse(this["s_prij"]); } set { this["s_prij"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// vybraneDokumenty is the last column added in the constructor and is read like the
            /// other strings, with its MaxLength passed to GString.Parse.
            /// </summary>
            public GString vybraneDokumenty { get { return GString.Parse(this["vybraneDokumenty"], Table.Columns["vybraneDokumenty"].MaxLength, true); } set { this["vybraneDokumenty"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
