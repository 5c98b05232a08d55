/*
 * Holds a serializable data set with one table, Seznam, whose 51 columns are declared in a fixed
 * order in the table constructor and are read and written through typed properties on each row.
 * The set's constructor creates the table, keeps it in a readonly field and registers it in
 * Tables, and the Seznam property hands out that same instance. The table overrides row creation
 * so that NewRow, and with it NewSeznamRow and AddSeznamRow, always yields a SeznamRow; that is
 * what makes the casts in the indexer and the enumerator valid. Each row property converts between
 * a G-typed value (GString, GInt16, GInt32, GDecimal, GDateTime) and the raw cell. Every column
 * name is written twice, once in the table constructor and once as a string key in its row
 * property, so both places must change together.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Seznam balíků spisovny (vas.spiszup): sloupce výběrů 057 GWflSearch (hledání balíků) a GPoznamkovyBlok (balíky v bloku), typy dle 042 GSpiszupDto.
    /// </summary>
    [Serializable]
    public class GSeznamBalikuDataSet : GDataSet {

        /// <summary>
        /// Assigned only in the parameterless constructor; the serialization constructor reaches it
        /// through its chain to this(), so the field is never null after construction and always
        /// refers to the table registered in Tables.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        /// <summary>
        /// Creates the table before adding it, so the field and the Tables entry are the same
        /// object; a second table named Seznam added later would be rejected by the
        /// DataTableCollection, because table names must be unique within one set.
        /// </summary>
        public GSeznamBalikuDataSet() {
            this.DataSetName = "GSeznamBalikuDataSet";
            this.tableSeznam = new SeznamDataTable();
            // Until this Add runs, the table has no DataSet, so any set-level operation such as
            // serialization or XML output would not include it.
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chaining to this() builds and registers the Seznam table first, so ReadSerializedData
        /// always runs against a set whose tableSeznam field is already filled.
        /// </summary>
        protected GSeznamBalikuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the stored reference every time, never a copy, so rows added through it are
        /// immediately part of this data set.
        /// </summary>
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Besides the DataTable members, it implements IEnumerable of SeznamRow, so callers can
        /// write foreach over the table itself and use LINQ without casting each DataRow.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {
            public SeznamDataTable() {
                this.TableName = "Seznam";
                // All columns are created with a null expression and MappingType.Element: none of
                // them is computed, and each one is written as a child element when the table is
                // written as XML. No primary key or unique constraint is set, so duplicate rows
                // are accepted.
                base.Columns.Add(new DataColumn("ixs_blp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                // A typed column is strict: a value that cannot be converted to int, for example
                // the text "abc", is rejected with an exception when it is assigned, not silently
                // stored.
                base.Columns.Add(new DataColumn("poradi", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulm", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zup_nad", typeof(string), null, MappingType.Element));
                // From here on, many columns are short (Int16), so they hold values only from
                // -32768 to 32767; a larger number assigned through DbValue fails the column
                // conversion instead of wrapping around.
                base.Columns.Add(new DataColumn("priz_nad", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_sul", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_vyp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_skn", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_pl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_znak", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_znak_nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("skar_znak", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("skar_lhuta", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kod_tyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kod_tyz_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_skartace", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_od", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_do", typeof(short), null, MappingType.Element));
                // bm and bm_pos are decimal, so values such as 0.35 are stored exactly, with no
                // binary floating-point rounding.
                base.Columns.Add(new DataColumn("bm", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(new DataColumn("bm_pos", typeof(decimal), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pocet_pis", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pocet_j", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poc_krabic", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("umisteni", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("znacka_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zmp_od", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_spi_do", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_fun_do", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_spi_akt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element));
                // The four dat_ columns are DateTime and carry no separate time zone; whatever
                // DateTime the row setter receives through DbValue is stored as it is.
                base.Columns.Add(new DataColumn("dat_skartace", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_vzniku", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_uloz_spi", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_fyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_ele", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poznamka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_aip", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_sip", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("prevzato_od_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("prevzal_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zkratka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo", typeof(short), null, MappingType.Element));
                // These last two columns are plain string columns with no expression, so nothing
                // in this table derives them from pocet_pis, pocet_j, rok_od or rok_do; whoever
                // fills the row must set them, and the table never keeps them consistent with
                // those columns.
                base.Columns.Add(new DataColumn("pocet_pis_jed_txt_add", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_od_do_add", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// The base DataTable deserialization constructor restores the columns and rows from
            /// the serialized schema, so the column list above is not rebuilt here; a stream
            /// written with another column set comes back with that other column set.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// DataTable itself has no Count, so this simply forwards Rows.Count; rows marked
            /// Deleted but not yet accepted are still counted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast cannot fail for rows made by this table, because NewRowFromBuilder creates
            /// only SeznamRow. An index below zero or not less than Count throws from
            /// DataRowCollection.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)this.Rows[index];
                }
            }

            /// <summary>
            /// DataTable uses this type when it builds row arrays, so results such as those from
            /// Select contain SeznamRow instances.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Every path through NewRow ends here, so this is the single point that decides the
            /// runtime row type; removing the override would make every cast to SeznamRow in this
            /// file throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// The returned row is detached: every column holds its default (DBNull), and the row
            /// is not in Rows and not counted until it is passed to AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// DataRowCollection.Add throws if the row already belongs to a collection or was
            /// created by a different table, so a row can be added only once, and only to the table
            /// that made it.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Adds the empty row at once and then hands it back, so every later property set on it
            /// happens on an attached row, raises the table's change events and updates the row
            /// state.
            /// </summary>
            public SeznamRow AddSeznamRow() {
                SeznamRow row = this.NewSeznamRow();
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// A lazy iterator over the live Rows collection: nothing runs until enumeration
            /// starts. Rows in the Deleted state are yielded too, and reading a field of such a row
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// Explicit non-generic form required by IEnumerable; it returns the generic iterator,
            /// so both forms yield exactly the same rows.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Each property maps one column by its exact name. A misspelled key is not caught at
        /// compile time; it throws ArgumentException the first time that property is used.
        /// </summary>
        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal, so code outside this assembly cannot build a row directly and must get one
            /// through NewSeznamRow or AddSeznamRow.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// The getter passes the raw cell to GString.Parse, and that cell is DBNull whenever
            /// the column was never set, so Parse receives either a string or DBNull.
            /// </summary>
            public GString ixs_blp {
                get {
                    return GString.Parse(this["ixs_blp"]);
                }
                set {
                    // A null reference and a GString whose IsNull is true are both stored as
                    // DBNull.Value; only a non-null value has its DbValue written. Example:
                    // setting ixs_blp = null leaves the cell as DBNull, and the getter then passes
                    // DBNull to Parse.
                    this["ixs_blp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp {
                get {
                    return GString.Parse(this["ixp"]);
                }
                set {
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Same mapping for an int column: GInt32 DbValue goes into the int column, so the
            /// value that DbValue returns must be convertible to int or the assignment throws.
            /// </summary>
            public GInt32 poradi {
                get {
                    return GInt32.Parse(this["poradi"]);
                }
                set {
                    this["poradi"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zup {
                get {
                    return GString.Parse(this["ixs_zup"]);
                }
                set {
                    this["ixs_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_ulm {
                get {
                    return GString.Parse(this["ixs_ulm"]);
                }
                set {
                    this["ixs_ulm"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zup_nad {
                get {
                    return GString.Parse(this["ixs_zup_nad"]);
                }
                set {
                    this["ixs_zup_nad"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The getter reads through the default row version; after the row is edited and before
            /// AcceptChanges runs, this returns the new value, not the original one.
            /// </summary>
            public GInt16 priz_nad {
                get {
                    return GInt16.Parse(this["priz_nad"]);
                }
                set {
                    this["priz_nad"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_sul {
                get {
                    return GInt16.Parse(this["stav_sul"]);
                }
                set {
                    this["stav_sul"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_vyp {
                get {
                    return GInt16.Parse(this["priz_vyp"]);
                }
                set {
                    this["priz_vyp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_skn {
                get {
                    return GInt16.Parse(this["priz_skn"]);
                }
                set {
                    this["priz_skn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_pl {
                get {
                    return GString.Parse(this["spis_pl"]);
                }
                set {
                    this["spis_pl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_znak {
                get {
                    return GString.Parse(this["spis_znak"]);
                }
                set {
                    this["spis_znak"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_znak_nazev {
                get {
                    return GString.Parse(this["spis_znak_nazev"]);
                }
                set {
                    this["spis_znak_nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString skar_znak {
                get {
                    return GString.Parse(this["skar_znak"]);
                }
                set {
                    this["skar_znak"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// skar_lhuta is an Int16 column, so a value of 40000 coming through DbValue does not
            /// fit and is refused by the column when it is assigned.
            /// </summary>
            public GInt16 skar_lhuta {
                get {
                    return GInt16.Parse(this["skar_lhuta"]);
                }
                set {
                    this["skar_lhuta"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev {
                get {
                    return GString.Parse(this["nazev"]);
                }
                set {
                    this["nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString popis {
                get {
                    return GString.Parse(this["popis"]);
                }
                set {
                    this["popis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// kod_tyz and kod_tyz_txt are independent columns; setting one never changes the
            /// other, so a caller that changes the code has to set the text as well.
            /// </summary>
            public GInt16 kod_tyz {
                get {
                    return GInt16.Parse(this["kod_tyz"]);
                }
                set {
                    this["kod_tyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString kod_tyz_txt {
                get {
                    return GString.Parse(this["kod_tyz_txt"]);
                }
                set {
                    this["kod_tyz_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 rok_skartace {
                get {
                    return GInt16.Parse(this["rok_skartace"]);
                }
                set {
                    this["rok_skartace"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 rok_od {
                get {
                    return GInt16.Parse(this["rok_od"]);
                }
                set {
                    this["rok_od"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 rok_do {
                get {
                    return GInt16.Parse(this["rok_do"]);
                }
                set {
                    this["rok_do"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// GDecimal.Parse receives the decimal cell or DBNull; the setter writes DbValue into a
            /// decimal column, so any scale the value carries is kept as it is.
            /// </summary>
            public GDecimal bm {
                get {
                    return GDecimal.Parse(this["bm"]);
                }
                set {
                    this["bm"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDecimal bm_pos {
                get {
                    return GDecimal.Parse(this["bm_pos"]);
                }
                set {
                    this["bm_pos"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The three count columns are int, not short, so they accept values up to 2147483647,
            /// unlike the year and flag columns.
            /// </summary>
            public GInt32 pocet_pis {
                get {
                    return GInt32.Parse(this["pocet_pis"]);
                }
                set {
                    this["pocet_pis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 pocet_j {
                get {
                    return GInt32.Parse(this["pocet_j"]);
                }
                set {
                    this["pocet_j"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 poc_krabic {
                get {
                    return GInt32.Parse(this["poc_krabic"]);
                }
                set {
                    this["poc_krabic"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString umisteni {
                get {
                    return GString.Parse(this["umisteni"]);
                }
                set {
                    this["umisteni"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString znacka_zup {
                get {
                    return GString.Parse(this["znacka_zup"]);
                }
                set {
                    this["znacka_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zmp_od {
                get {
                    return GString.Parse(this["ixs_zmp_od"]);
                }
                set {
                    this["ixs_zmp_od"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_spi_do {
                get {
                    return GString.Parse(this["ixs_spi_do"]);
                }
                set {
                    this["ixs_spi_do"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_fun_do {
                get {
                    return GString.Parse(this["ixs_fun_do"]);
                }
                set {
                    this["ixs_fun_do"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_spi_akt {
                get {
                    return GString.Parse(this["ixs_spi_akt"]);
                }
                set {
                    this["ixs_spi_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this["ixs_fun_akt"]);
                }
                set {
                    this["ixs_fun_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// dat_skartace is a DateTime column that stands apart from rok_skartace; nothing here
            /// derives one from the other or checks that they agree.
            /// </summary>
            public GDateTime dat_skartace {
                get {
                    return GDateTime.Parse(this["dat_skartace"]);
                }
                set {
                    this["dat_skartace"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_vzniku {
                get {
                    return GDateTime.Parse(this["dat_vzniku"]);
                }
                set {
                    this["dat_vzniku"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_uloz_spi {
                get {
                    return GDateTime.Parse(this["dat_uloz_spi"]);
                }
                set {
                    this["dat_uloz_spi"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString zmenu_prov {
                get {
                    return GString.Parse(this["zmenu_prov"]);
                }
                set {
                    this["zmenu_prov"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(this["s_fyz"]);
                }
                set {
                    this["s_fyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this["s_ele"]);
                }
                set {
                    this["s_ele"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// poznamka has no MaxLength set, so the string column accepts text of any length.
            /// </summary>
            public GString poznamka {
                get {
                    return GString.Parse(this["poznamka"]);
                }
                set {
                    this["poznamka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixb_aip {
                get {
                    return GString.Parse(this["ixb_aip"]);
                }
                set {
                    this["ixb_aip"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixb_sip {
                get {
                    return GString.Parse(this["ixb_sip"]);
                }
                set {
                    this["ixb_sip"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString prevzato_od_txt {
                get {
                    return GString.Parse(this["prevzato_od_txt"]);
                }
                set {
                    this["prevzato_od_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString prevzal_txt {
                get {
                    return GString.Parse(this["prevzal_txt"]);
                }
                set {
                    this["prevzal_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString zkratka {
                get {
                    return GString.Parse(this["zkratka"]);
                }
                set {
                    this["zkratka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// rok and por_cislo are separate short columns; the table defines no key over them, so
            /// two rows with the same pair are both accepted.
            /// </summary>
            public GInt16 rok {
                get {
                    return GInt16.Parse(this["rok"]);
                }
                set {
                    this["rok"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 por_cislo {
                get {
                    return GInt16.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Read like any other string column; as the column has no expression, this returns
            /// DBNull-based content until someone assigns it.
            /// </summary>
            public GString pocet_pis_jed_txt_add {
                get {
                    return GString.Parse(this["pocet_pis_jed_txt_add"]);
                }
                set {
                    this["pocet_pis_jed_txt_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Same pattern as the other string columns; the name passed to the indexer must stay
            /// identical to the one declared in the table constructor.
            /// </summary>
            public GString rok_od_do_add {
                get {
                    return GString.Parse(this["rok_od_do_add"]);
                }
                set {
                    // An attached row raises ColumnChanging and ColumnChanged on the table for
                    // this assignment, and an unchanged row becomes Modified; on a detached row
                    // nothing is recorded until it is added.
                    this["rok_od_do_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
