/*
 * Holds one typed table, Seznam, with 41 columns declared by name and CLR type, plus a row class
 * that exposes each column as a Telvovio.General value property. The data set constructor adds the
 * table, and the serialization constructor reuses that constructor, so deserialized data always
 * has the typed table to land in. The table's row-factory overrides make every row it builds a
 * SeznamRow, which is what keeps the casts in the indexer, the enumerator and the Seznam property
 * valid. Row getters parse the raw cell, and setters write null back as DBNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the financial-control documents (vas.wflvdfk with their vas.wflspid rows): the columns GFinancniKontrola.SeznamDokumentuFk selects.
    /// </summary>
    [Serializable]
    public class GWflvdfkDataSet : GDataSet
    {
        /// <summary>
        /// Passes the data set name to the GDataSet constructor and adds a single SeznamDataTable,
        /// so Tables["Seznam"] resolves as soon as the object exists.
        /// </summary>
        public GWflvdfkDataSet() : base("GWflvdfkDataSet")
        {
            Tables.Add(new SeznamDataTable());
        }

        /// <summary>
        /// Chains to the public constructor first, so the typed Seznam table and its columns are in
        /// place before ReadSerializedData is called.
        /// </summary>
        protected GWflvdfkDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on every call and casts it. If no table named Seznam is
        /// present, the lookup yields null and so does this property. A plain DataTable of that
        /// name would make the cast throw InvalidCastException.
        /// </summary>
        public SeznamDataTable Seznam
        {
            get { return (SeznamDataTable)Tables["Seznam"]; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            /// <summary>
            /// base("Seznam") sets the table name that the Seznam property looks up, so the two
            /// strings must stay equal.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                // Each entry becomes a column of that CLR type with default DataColumn settings:
                // nullable, MaxLength -1 and no default value, so a new row holds DBNull in every
                // cell. The dictionary initializer throws ArgumentException on a repeated key at
                // construction, so every name must be unique. A new entry also needs a SeznamRow
                // property of the same name, because the properties find columns by string.
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixp", typeof(string)}, {"ixp_zdroj", typeof(string)}, {"ixs_fun_zdroj", typeof(string)},
                    {"rok", typeof(short)}, {"radek_dfk", typeof(int)}, {"ixs_fun_po", typeof(string)},
                    {"popis_dfk_po", typeof(string)}, {"ixs_fun_sr", typeof(string)}, {"popis_dfk_sr", typeof(string)},
                    {"ixs_fun_hu", typeof(string)}, {"popis_dfk_hu", typeof(string)}, {"aktivita", typeof(short)},
                    {"dat_zmena", typeof(DateTime)}, {"zmenu_prov", typeof(string)}, {"ktg_typ", typeof(short)},
                    {"ixs_typ", typeof(string)}, {"ixs_typ_txt", typeof(string)}, {"dat_pod", typeof(DateTime)},
                    {"dat_vyriz", typeof(DateTime)}, {"s_schval", typeof(short)}, {"dat_ukon", typeof(DateTime)},
                    {"akt_znacka", typeof(string)}, {"stav_pis", typeof(short)}, {"s_fyz", typeof(short)},
                    {"s_ele", typeof(short)}, {"s_sgn", typeof(short)}, {"s_prij", typeof(short)},
                    {"priz_spis", typeof(short)}, {"typ_spis", typeof(short)}, {"ixp_spis_prir", typeof(string)},
                    {"typ_ag", typeof(short)}, {"stav_dist", typeof(short)}, {"ixs_fun", typeof(string)},
                    {"ixs_spd", typeof(string)}, {"aktivita_spd", typeof(short)}, {"stav_vyriz", typeof(short)},
                    {"stav_vyriz_txt", typeof(string)}, {"s_odes_epk", typeof(short)}, {"vyrizeni_txt", typeof(string)},
                    {"stav_pis_txt", typeof(string)}, {"ixp_zdroj_prim", typeof(string)} })
                    Columns.Add(c.Key, c.Value);
            }

            /// <summary>
            /// Used when the table itself is deserialized. The base constructor restores columns
            /// and rows from info, and nothing more is needed because this class keeps no column
            /// fields.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at a zero-based position; DataRowCollection throws
            /// IndexOutOfRangeException for a position outside 0..Count-1.
            /// </summary>
            public SeznamRow this[int index] { get { return (SeznamRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so this cast always succeeds. The row stays
            /// detached until it is passed to AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow() { return (SeznamRow)NewRow(); }

            public void AddSeznamRow(SeznamRow row) { Rows.Add(row); }

            /// <summary>
            /// Iterator method: the casts run lazily, one row at a time in Rows order, as the
            /// caller advances. Rows of this table are created through NewRowFromBuilder, so each
            /// one is a SeznamRow.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            /// <summary>
            /// Non-generic enumeration delegates to the typed iterator, so both kinds of foreach
            /// see the same sequence.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so they return a SeznamDataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamDataTable(); }

            /// <summary>
            /// Every row this table builds, whether from NewRow, ImportRow or loading, is
            /// constructed here as a SeznamRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamRow(builder); }

            /// <summary>
            /// Tells DataTable which row class to use when it allocates arrays of rows.
            /// </summary>
            protected override Type GetRowType() { return typeof(SeznamRow); }
        }

        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot construct rows; rows come from the
            /// table through NewRowFromBuilder.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Pattern for every string property below. The getter passes the raw cell (possibly
            /// DBNull), the column's MaxLength and true to GString.Parse. The table constructor
            /// sets no MaxLength, so -1 is passed unless a length is set later. The setter stores
            /// DBNull.Value for a null argument and otherwise the value's DbValue, so assigning
            /// null clears the cell.
            /// </summary>
            public GString ixp { get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); } set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixp_zdroj { get { return GString.Parse(this["ixp_zdroj"], Table.Columns["ixp_zdroj"].MaxLength, true); } set { this["ixp_zdroj"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_zdroj { get { return GString.Parse(this["ixs_fun_zdroj"], Table.Columns["ixs_fun_zdroj"].MaxLength, true); } set { this["ixs_fun_zdroj"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// Numeric properties follow the same pattern without a length: the raw short cell, or
            /// DBNull, goes straight to GInt16.Parse.
            /// </summary>
            public GInt16 rok { get { return GInt16.Parse(this["rok"]); } set { this["rok"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// radek_dfk is the only Int32 column; its setter stores GInt32.DbValue, which DataRow
            /// converts to the column type on assignment.
            /// </summary>
            public GInt32 radek_dfk { get { return GInt32.Parse(this["radek_dfk"]); } set { this["radek_dfk"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_po { get { return GString.Parse(this["ixs_fun_po"], Table.Columns["ixs_fun_po"].MaxLength, true); } set { this["ixs_fun_po"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString popis_dfk_po { get { return GString.Parse(this["popis_dfk_po"], Table.Columns["popis_dfk_po"].MaxLength, true); } set { this["popis_dfk_po"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_sr { get { return GString.Parse(this["ixs_fun_sr"], Table.Columns["ixs_fun_sr"].MaxLength, true); } set { this["ixs_fun_sr"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString popis_dfk_sr { get { return GString.Parse(this["popis_dfk_sr"], Table.Columns["popis_dfk_sr"].MaxLength, true); } set { this["popis_dfk_sr"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun_hu { get { return GString.Parse(this["ixs_fun_hu"], Table.Columns["ixs_fun_hu"].MaxLength, true); } set { this["ixs_fun_hu"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString popis_dfk_hu { get { return GString.Parse(this["popis_dfk_hu"], Table.Columns["popis_dfk_hu"].MaxLength, true); } set { this["popis_dfk_hu"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita { get { return GInt16.Parse(this["aktivita"]); } set { this["aktivita"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// Date-time columns pass the raw DateTime cell, or DBNull, to GDateTime.Parse.
            /// </summary>
            public GDateTime dat_zmena { get { return GDateTime.Parse(this["dat_zmena"]); } set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString zmenu_prov { get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); } set { this["zmenu_prov"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 ktg_typ { get { return GInt16.Parse(this["ktg_typ"]); } set { this["ktg_typ"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_typ { get { return GString.Parse(this["ixs_typ"], Table.Columns["ixs_typ"].MaxLength, true); } set { this["ixs_typ"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_typ_txt { get { return GString.Parse(this["ixs_typ_txt"], Table.Columns["ixs_typ_txt"].MaxLength, true); } set { this["ixs_typ_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDateTime dat_pod { get { return GDateTime.Parse(this["dat_pod"]); } set { this["dat_pod"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// dat_vyriz, like dat_ukon below, is declared as a DateTime column but read through
            /// GDate.Parse, so callers receive a GDate.
            /// </summary>
            public GDate dat_vyriz { get { return GDate.Parse(this["dat_vyriz"]); } set { this["dat_vyriz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_schval { get { return GInt16.Parse(this["s_schval"]); } set { this["s_schval"] = value == null ? DBNull.Value : value.DbValue; } }
            public GDate dat_ukon { get { return GDate.Parse(this["dat_ukon"]); } set { this["dat_ukon"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString akt_znacka { get { return GString.Parse(this["akt_znacka"], Table.Columns["akt_znacka"].MaxLength, true); } set { this["akt_znacka"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_pis { get { return GInt16.Parse(this["stav_pis"]); } set { this["stav_pis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_fyz { get { return GInt16.Parse(this["s_fyz"]); } set { this["s_fyz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_ele { get { return GInt16.Parse(this["s_ele"]); } set { this["s_ele"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_sgn { get { return GInt16.Parse(this["s_sgn"]); } set { this["s_sgn"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_prij { get { return GInt16.Parse(this["s_prij"]); } set { this["s_prij"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 priz_spis { get { return GInt16.Parse(this["priz_spis"]); } set { this["priz_spis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_spis { get { return GInt16.Parse(this["typ_spis"]); } set { this["typ_spis"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixp_spis_prir { get { return GString.Parse(this["ixp_spis_prir"], Table.Columns["ixp_spis_prir"].MaxLength, true); } set { this["ixp_spis_prir"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 typ_ag { get { return GInt16.Parse(this["typ_ag"]); } set { this["typ_ag"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_dist { get { return GInt16.Parse(this["stav_dist"]); } set { this["stav_dist"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_fun { get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); } set { this["ixs_fun"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_spd { get { return GString.Parse(this["ixs_spd"], Table.Columns["ixs_spd"].MaxLength, true); } set { this["ixs_spd"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 aktivita_spd { get { return GInt16.Parse(this["aktivita_spd"]); } set { this["aktivita_spd"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 stav_vyriz { get { return GInt16.Parse(this["stav_vyriz"]); } set { this["stav_vyriz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_vyriz_txt { get { return GString.Parse(this["stav_vyriz_txt"], Table.Columns["stav_vyriz_txt"].MaxLength, true); } set { this["stav_vyriz_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt16 s_odes_epk { get { return GInt16.Parse(this["s_odes_epk"]); } set { this["s_odes_epk"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString vyrizeni_txt { get { return GString.Parse(this["vyrizeni_txt"], Table.Columns["vyrizeni_txt"].MaxLength, true); } set { this["vyrizeni_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString stav_pis_txt { get { return GString.Parse(this["stav_pis_txt"], Table.Columns["stav_pis_txt"].MaxLength, true); } set { this["stav_pis_txt"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixp_zdroj_prim { get { return GString.Parse(this["ixp_zdroj_prim"], Table.Columns["ixp_zdroj_prim"].MaxLength, true); } set { this["ixp_zdroj_prim"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
