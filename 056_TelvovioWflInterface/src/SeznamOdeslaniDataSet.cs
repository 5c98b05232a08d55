/*
 * Carries the list of dispatches of a document as a typed, serializable DataSet: one table of
 * seventy-six columns, and a row type with one wrapper-typed property per column. The set
 * constructor builds the table and keeps a direct reference to it, and the table overrides make
 * every row it creates a SeznamOdeslaniRow. Callers create rows with NewSeznamOdeslaniRow, fill
 * them through the properties, then add or remove them through the table helpers. Each property
 * reads or writes its column by name, so column order in the table and property order in the row
 * are independent.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Seznam odeslání (adresátů) dokumentu: řádky ssltode/wfldprj s údaji adresáta z ginsesu, texty číselníků (*_txt) a složený text adresáta.
    /// </summary>
    [Serializable]
    public class SeznamOdeslaniDataSet : GDataSet {

        /// <summary>
        /// Set once in the constructor and returned by SeznamOdeslani, so that property never looks
        /// the table up in Tables by name and keeps returning this instance even if the table is
        /// renamed.
        /// </summary>
        private readonly SeznamOdeslaniDataTable tableSeznamOdeslani;

        /// <summary>
        /// Runs both for a new set and, through this(), before deserialization, so the table and
        /// the field always exist by the time data is read.
        /// </summary>
        public SeznamOdeslaniDataSet() {
            // The name is assigned here rather than passed to a base constructor; it is the name
            // the set carries when written out, for example as the root element in XML.
            this.DataSetName = "SeznamOdeslaniDataSet";
            this.tableSeznamOdeslani = new SeznamOdeslaniDataTable();
            // The instance added to Tables is the one held in the field, which ties SeznamOdeslani
            // to the table that actually receives rows.
            base.Tables.Add(this.tableSeznamOdeslani);
        }

        protected SeznamOdeslaniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            // Called only after this() has run, so the field and its table are already in place
            // when the serialized data is read.
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the field rather than Tables["SeznamOdeslani"], so after construction it is
        /// never null.
        /// </summary>
        public SeznamOdeslaniDataTable SeznamOdeslani {
            get {
                return this.tableSeznamOdeslani;
            }
        }

        /// <summary>
        /// The table implements IEnumerable of SeznamOdeslaniRow, so callers can foreach typed rows
        /// without casting.
        /// </summary>
        public class SeznamOdeslaniDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamOdeslaniRow> {

            public SeznamOdeslaniDataTable() {
                // The table name is set before any column is added; the set finds the table in
                // Tables under this name and writes it out under it.
                this.TableName = "SeznamOdeslani";
                // A null expression makes each column a plain stored column rather than a computed
                // one, and MappingType.Element writes it as a child element in XML. No MaxLength,
                // AllowDBNull or DefaultValue is set, so every column accepts DBNull and a fresh
                // row starts with all seventy-six values DBNull.
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("lic", typeof(string), null, MappingType.Element));
                // por_cislo is the only Int32 column and its row property uses GInt32, while the
                // short columns use GInt16; when either the column type or the wrapper changes,
                // the other must change with it.
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                // The DateTime columns are read through GDateTime, except dat_nar, which the row
                // reads through GDate.
                base.Columns.Add(new DataColumn("dat_odes", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pod_cislo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zpusob_dor", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zpusob_dor_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("druh_zas_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("druh_zas_zach_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_dor_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_obs_ob_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("druh_zas", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("druh_zas_zach", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("obalka", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_dorucenky", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_esu", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_esu", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("lic_zast", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_zast", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("esu_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zast_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_akt_start", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_SU", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_ref", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_dor", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_potvrz", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sxs_obal", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_obal", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_orig", typeof(short), null, MappingType.Element));
                // st0 to st7 are eight independent string columns; nothing in the table joins or
                // orders them, so any combining happens in the code that fills or reads them.
                base.Columns.Add(new DataColumn("st0", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st1", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st2", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st3", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st4", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st5", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st6", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("st7", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_obs_ob", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poznamka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_pod", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("komb_sluzeb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("komb_sluzeb_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_doruc", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("cj", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor_obr_m", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pri_del", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pri_new", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pri_print", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("m_vyber", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ktg_zp_dor", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_vnitr_adr", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_ds", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_gex", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_isu", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ico", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stupen_ver", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_esu_prev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_esu_puv", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_seznam", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_new", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_hpz", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_vyh_dor", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_archivace", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_konverze", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_tisku", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_fyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_ele", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("odeslano_listu", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("odeslano_nl_priloh", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("mail_to", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("adresat_jmeno", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("adresat_posta", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_nar", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_akt_rob", typeof(DateTime), null, MappingType.Element));
                // The table has seventy-six columns in total. A column added here also needs a
                // matching property in SeznamOdeslaniRow, or it can only be reached through the
                // untyped indexer.
                base.Columns.Add(new DataColumn("dat_akt_ros", typeof(DateTime), null, MappingType.Element));
            }

            /// <summary>
            /// Adds no columns, because the base restores schema and rows from the serialized info;
            /// adding the columns here as well would collide with the restored ones.
            /// </summary>
            protected SeznamOdeslaniDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Tells the base which row class the table holds.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamOdeslaniRow);
            }

            /// <summary>
            /// NewRow and loading both end up here, so every row in Rows is a SeznamOdeslaniRow;
            /// the casts in the indexer, NewSeznamOdeslaniRow and the enumerator depend on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamOdeslaniRow(builder);
            }

            /// <summary>
            /// The row is created with this table's schema but stays detached, with all columns
            /// DBNull, until it is passed to AddSeznamOdeslaniRow.
            /// </summary>
            public SeznamOdeslaniRow NewSeznamOdeslaniRow() {
                return (SeznamOdeslaniRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table, so a row from NewSeznamOdeslaniRow can be added only once; after adding, its
            /// state is Added.
            /// </summary>
            public void AddSeznamOdeslaniRow(SeznamOdeslaniRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Positions follow Rows, including rows marked Deleted. An index outside 0 to
            /// Rows.Count - 1, such as 0 on an empty table, throws IndexOutOfRangeException.
            /// </summary>
            public SeznamOdeslaniRow this[int index] {
                get { return (SeznamOdeslaniRow)this.Rows[index]; }
            }

            /// <summary>
            /// Rows.Remove deletes and accepts in one step, so the row is detached at once and will
            /// not appear as a Deleted change afterwards. Calling Delete on the row instead would
            /// keep the pending delete.
            /// </summary>
            public void RemoveSeznamOdeslaniRow(SeznamOdeslaniRow row) {
                this.Rows.Remove(row);
            }

            public System.Collections.Generic.IEnumerator<SeznamOdeslaniRow> GetEnumerator() {
                // The loop variable's type casts each row implicitly, which succeeds because
                // NewRowFromBuilder makes every row typed. Rows marked Deleted are still yielded,
                // and reading their fields throws DeletedRowInaccessibleException.
                foreach (SeznamOdeslaniRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// The non-generic enumerator delegates to the typed one, so both walk the same rows in
            /// the same order.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Every property follows one pattern. The getter parses the stored object, either a value
        /// or DBNull, into a wrapper. The setter stores DBNull for a null reference or a wrapper
        /// whose IsNull is true, and otherwise stores the wrapper's DbValue.
        /// </summary>
        public class SeznamOdeslaniRow : DataRow {

            /// <summary>
            /// Internal, so rows are made only by the table through NewRowFromBuilder, which passes
            /// in the builder that binds the row to its table.
            /// </summary>
            internal SeznamOdeslaniRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    // Each get builds a new wrapper from the current column content and nothing is
                    // cached in the row, so a set is visible on the next get. Unlike the
                    // linked-files row, no MaxLength is passed to GString.Parse here.
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // The (object) cast gives both branches of the conditional a common type. For
                    // example, assigning null or a GString whose IsNull is true stores DBNull, so
                    // the next get parses DBNull, while a GString holding a value stores its
                    // DbValue.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString lic {
                get {
                    return GString.Parse(this["lic"]);
                }
                set {
                    this["lic"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The wrapper's DbValue is handed to an Int32 column, which converts it on assignment
            /// if it has another type and throws ArgumentException if it cannot.
            /// </summary>
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The get passes the DateTime column content, or DBNull on a row where it was never
            /// set, to GDateTime.Parse.
            /// </summary>
            public GDateTime dat_odes {
                get {
                    return GDateTime.Parse(this["dat_odes"]);
                }
                set {
                    this["dat_odes"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString pod_cislo {
                get {
                    return GString.Parse(this["pod_cislo"]);
                }
                set {
                    this["pod_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The column is Int16, so the stored object is always either a short or DBNull by the
            /// time GInt16.Parse sees it.
            /// </summary>
            public GInt16 zpusob_dor {
                get {
                    return GInt16.Parse(this["zpusob_dor"]);
                }
                set {
                    this["zpusob_dor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A text column beside zpusob_dor; its value is whatever was last assigned or loaded
            /// and is not derived from the code, which its setter does not touch either.
            /// </summary>
            public GString zpusob_dor_txt {
                get {
                    return GString.Parse(this["zpusob_dor_txt"]);
                }
                set {
                    this["zpusob_dor_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString druh_zas_txt {
                get {
                    return GString.Parse(this["druh_zas_txt"]);
                }
                set {
                    this["druh_zas_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString druh_zas_zach_txt {
                get {
                    return GString.Parse(this["druh_zas_zach_txt"]);
                }
                set {
                    this["druh_zas_zach_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString s_dor_txt {
                get {
                    return GString.Parse(this["s_dor_txt"]);
                }
                set {
                    this["s_dor_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString typ_obs_ob_txt {
                get {
                    return GString.Parse(this["typ_obs_ob_txt"]);
                }
                set {
                    this["typ_obs_ob_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// druh_zas and druh_zas_zach are separate codes with separate text columns; setting
            /// one leaves the other three columns unchanged.
            /// </summary>
            public GInt16 druh_zas {
                get {
                    return GInt16.Parse(this["druh_zas"]);
                }
                set {
                    this["druh_zas"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 druh_zas_zach {
                get {
                    return GInt16.Parse(this["druh_zas_zach"]);
                }
                set {
                    this["druh_zas_zach"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// obalka, priz_obal and sxs_obal are three separate columns, two short and one string;
            /// setting one through its property leaves the other two as they were.
            /// </summary>
            public GInt16 obalka {
                get {
                    return GInt16.Parse(this["obalka"]);
                }
                set {
                    this["obalka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Only null or IsNull turns into DBNull; any other GString, whatever its content, is
            /// stored as its DbValue.
            /// </summary>
            public GString id_dorucenky {
                get {
                    return GString.Parse(this["id_dorucenky"]);
                }
                set {
                    this["id_dorucenky"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// ixs_esu sits alongside ixs_esu_prev and ixs_esu_puv further down; they are three
            /// independent columns, and none of these setters copies one into another.
            /// </summary>
            public GString ixs_esu {
                get {
                    return GString.Parse(this["ixs_esu"]);
                }
                set {
                    this["ixs_esu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_esu {
                get {
                    return GInt16.Parse(this["typ_esu"]);
                }
                set {
                    this["typ_esu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString lic_zast {
                get {
                    return GString.Parse(this["lic_zast"]);
                }
                set {
                    this["lic_zast"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// por_zast is a short column, unlike por_cislo, which is Int32, so values outside
            /// -32768 to 32767 cannot be stored in it.
            /// </summary>
            public GInt16 por_zast {
                get {
                    return GInt16.Parse(this["por_zast"]);
                }
                set {
                    this["por_zast"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// esu_txt and zast_txt are text columns filled independently of ixs_esu and lic_zast;
            /// setting a key does not refresh its text.
            /// </summary>
            public GString esu_txt {
                get {
                    return GString.Parse(this["esu_txt"]);
                }
                set {
                    this["esu_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString zast_txt {
                get {
                    return GString.Parse(this["zast_txt"]);
                }
                set {
                    this["zast_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_akt_start {
                get {
                    return GString.Parse(this["nazev_akt_start"]);
                }
                set {
                    this["nazev_akt_start"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_SU {
                get {
                    return GString.Parse(this["nazev_SU"]);
                }
                set {
                    this["nazev_SU"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_ref {
                get {
                    return GString.Parse(this["nazev_ref"]);
                }
                set {
                    this["nazev_ref"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// s_dor and s_orig are short code columns; s_dor has a matching s_dor_txt column, but
            /// s_orig has none in this table.
            /// </summary>
            public GInt16 s_dor {
                get {
                    return GInt16.Parse(this["s_dor"]);
                }
                set {
                    this["s_dor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Because the table gives no DefaultValue, dat_potvrz is DBNull on a new row and stays
            /// so until it is set.
            /// </summary>
            public GDateTime dat_potvrz {
                get {
                    return GDateTime.Parse(this["dat_potvrz"]);
                }
                set {
                    this["dat_potvrz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString sxs_obal {
                get {
                    return GString.Parse(this["sxs_obal"]);
                }
                set {
                    this["sxs_obal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_obal {
                get {
                    return GInt16.Parse(this["priz_obal"]);
                }
                set {
                    this["priz_obal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_orig {
                get {
                    return GInt16.Parse(this["s_orig"]);
                }
                set {
                    this["s_orig"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// st0 to st7 follow one identical pattern, each bound to its own column by name. A
            /// typo in any of the string keys throws ArgumentException at run time, not at compile
            /// time.
            /// </summary>
            public GString st0 {
                get {
                    return GString.Parse(this["st0"]);
                }
                set {
                    this["st0"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st1 {
                get {
                    return GString.Parse(this["st1"]);
                }
                set {
                    this["st1"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st2 {
                get {
                    return GString.Parse(this["st2"]);
                }
                set {
                    this["st2"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st3 {
                get {
                    return GString.Parse(this["st3"]);
                }
                set {
                    this["st3"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st4 {
                get {
                    return GString.Parse(this["st4"]);
                }
                set {
                    this["st4"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st5 {
                get {
                    return GString.Parse(this["st5"]);
                }
                set {
                    this["st5"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st6 {
                get {
                    return GString.Parse(this["st6"]);
                }
                set {
                    this["st6"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString st7 {
                get {
                    return GString.Parse(this["st7"]);
                }
                set {
                    this["st7"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// dat_zmena is written like any other column; nothing in this class sets it
            /// automatically when another property changes.
            /// </summary>
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// dat_akt_rob and dat_akt_ros are the last two columns of the table but appear here
            /// next to dat_zmena; because access is by name, the difference in order has no effect.
            /// </summary>
            public GDateTime dat_akt_rob {
                get {
                    return GDateTime.Parse(this["dat_akt_rob"]);
                }
                set {
                    this["dat_akt_rob"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_akt_ros {
                get {
                    return GDateTime.Parse(this["dat_akt_ros"]);
                }
                set {
                    this["dat_akt_ros"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// typ_obs_ob pairs with typ_obs_ob_txt, declared much earlier in the table; the two
            /// are filled separately.
            /// </summary>
            public GInt16 typ_obs_ob {
                get {
                    return GInt16.Parse(this["typ_obs_ob"]);
                }
                set {
                    this["typ_obs_ob"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString poznamka {
                get {
                    return GString.Parse(this["poznamka"]);
                }
                set {
                    this["poznamka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse(this["dat_pod"]);
                }
                set {
                    this["dat_pod"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// komb_sluzeb is a string code, unlike the short codes elsewhere, and has its own
            /// komb_sluzeb_txt column, read below.
            /// </summary>
            public GString komb_sluzeb {
                get {
                    return GString.Parse(this["komb_sluzeb"]);
                }
                set {
                    this["komb_sluzeb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString komb_sluzeb_txt {
                get {
                    return GString.Parse(this["komb_sluzeb_txt"]);
                }
                set {
                    this["komb_sluzeb_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_doruc {
                get {
                    return GInt16.Parse(this["priz_doruc"]);
                }
                set {
                    this["priz_doruc"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString cj {
                get {
                    return GString.Parse(this["cj"]);
                }
                set {
                    this["cj"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString soubor_obr_m {
                get {
                    return GString.Parse(this["soubor_obr_m"]);
                }
                set {
                    this["soubor_obr_m"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// pri_del, pri_new and pri_print are short columns with no default, so on a new row
            /// each reads from DBNull until it is set.
            /// </summary>
            public GInt16 pri_del {
                get {
                    return GInt16.Parse(this["pri_del"]);
                }
                set {
                    this["pri_del"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 pri_new {
                get {
                    return GInt16.Parse(this["pri_new"]);
                }
                set {
                    this["pri_new"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 pri_print {
                get {
                    return GInt16.Parse(this["pri_print"]);
                }
                set {
                    this["pri_print"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 m_vyber {
                get {
                    return GInt16.Parse(this["m_vyber"]);
                }
                set {
                    this["m_vyber"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// ktg_zp_dor is a short code with no _txt column in this table, unlike zpusob_dor.
            /// </summary>
            public GInt16 ktg_zp_dor {
                get {
                    return GInt16.Parse(this["ktg_zp_dor"]);
                }
                set {
                    this["ktg_zp_dor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// id_vnitr_adr, id_ds and id_gex are separate string columns; the table adds no
            /// constraint, so any number of them may be set or DBNull on the same row.
            /// </summary>
            public GString id_vnitr_adr {
                get {
                    return GString.Parse(this["id_vnitr_adr"]);
                }
                set {
                    this["id_vnitr_adr"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString id_ds {
                get {
                    return GString.Parse(this["id_ds"]);
                }
                set {
                    this["id_ds"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString id_gex {
                get {
                    return GString.Parse(this["id_gex"]);
                }
                set {
                    this["id_gex"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// priz_isu, like the other priz_ columns, is stored as a short rather than a bool, so
            /// the column accepts any Int16 value.
            /// </summary>
            public GInt16 priz_isu {
                get {
                    return GInt16.Parse(this["priz_isu"]);
                }
                set {
                    this["priz_isu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ico {
                get {
                    return GString.Parse(this["ico"]);
                }
                set {
                    this["ico"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// stupen_ver is a short column like typ_esu, and the table enforces no range beyond
            /// Int16.
            /// </summary>
            public GInt16 stupen_ver {
                get {
                    return GInt16.Parse(this["stupen_ver"]);
                }
                set {
                    this["stupen_ver"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_esu_prev {
                get {
                    return GString.Parse(this["ixs_esu_prev"]);
                }
                set {
                    this["ixs_esu_prev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_esu_puv {
                get {
                    return GString.Parse(this["ixs_esu_puv"]);
                }
                set {
                    this["ixs_esu_puv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// ixb_seznam and ixp_new are plain strings; nothing here checks that they refer to
            /// existing rows or that ixp_new differs from ixp.
            /// </summary>
            public GString ixb_seznam {
                get {
                    return GString.Parse(this["ixb_seznam"]);
                }
                set {
                    this["ixb_seznam"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_new {
                get {
                    return GString.Parse(this["ixp_new"]);
                }
                set {
                    this["ixp_new"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_hpz {
                get {
                    return GString.Parse(this["ixs_hpz"]);
                }
                set {
                    this["ixs_hpz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// typ_vyh_dor, typ_archivace, typ_konverze and typ_tisku are four independent short
            /// columns with no text partners in this table.
            /// </summary>
            public GInt16 typ_vyh_dor {
                get {
                    return GInt16.Parse(this["typ_vyh_dor"]);
                }
                set {
                    this["typ_vyh_dor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_archivace {
                get {
                    return GInt16.Parse(this["typ_archivace"]);
                }
                set {
                    this["typ_archivace"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_konverze {
                get {
                    return GInt16.Parse(this["typ_konverze"]);
                }
                set {
                    this["typ_konverze"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_tisku {
                get {
                    return GInt16.Parse(this["typ_tisku"]);
                }
                set {
                    this["typ_tisku"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// priz_fyz and priz_ele are separate short columns; nothing in the row stops both from
            /// being set at once.
            /// </summary>
            public GInt16 priz_fyz {
                get {
                    return GInt16.Parse(this["priz_fyz"]);
                }
                set {
                    this["priz_fyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_ele {
                get {
                    return GInt16.Parse(this["priz_ele"]);
                }
                set {
                    this["priz_ele"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 odeslano_listu {
                get {
                    return GInt16.Parse(this["odeslano_listu"]);
                }
                set {
                    this["odeslano_listu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// odeslano_nl_priloh is stored as a string while odeslano_listu above is a short, so
            /// the two use different wrappers, and any arithmetic between them first needs parsing.
            /// </summary>
            public GString odeslano_nl_priloh {
                get {
                    return GString.Parse(this["odeslano_nl_priloh"]);
                }
                set {
                    this["odeslano_nl_priloh"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString mail_to {
                get {
                    return GString.Parse(this["mail_to"]);
                }
                set {
                    this["mail_to"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// adresat_jmeno, adresat_posta and mail_to are independent string columns, and the row
            /// keeps no link between them and ixs_esu.
            /// </summary>
            public GString adresat_jmeno {
                get {
                    return GString.Parse(this["adresat_jmeno"]);
                }
                set {
                    this["adresat_jmeno"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString adresat_posta {
                get {
                    return GString.Parse(this["adresat_posta"]);
                }
                set {
                    this["adresat_posta"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Every other date column here is read with GDateTime.Parse, but this one reads its
            /// DateTime column with GDate.Parse.
            /// </summary>
            public GDate dat_nar {
                get {
                    return GDate.Parse(this["dat_nar"]);
                }
                set {
                    // Writes the GDate's DbValue into a DateTime column; if that value is not a
                    // DateTime and cannot be converted to one, the assignment throws
                    // ArgumentException.
                    this["dat_nar"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }
    }
}
