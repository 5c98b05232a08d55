/*
 * A typed DataSet with one table, Wflhver, holding 37 declared columns of string, short, int and
 * DateTime data, plus a WflhverRow class that reads and writes each column through a G wrapper.
 * The DataSet constructor creates and registers the table. The table's row-factory overrides make
 * every row it builds a WflhverRow, which the indexer, the enumerator and NewWflhverRow all cast
 * to. Rows are added in one of two ways: create one with NewWflhverRow, fill it and pass it to
 * AddWflhverRow, or call the parameterless AddWflhverRow and fill the returned row afterwards.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Historie ověřování podpisů (vas.wflhver): sloupce dle GHistorieOvereniDto a výběru 057 GWflSecurity.GetHistoriiOverovani.
    /// </summary>
    [Serializable]
    public class GHistorieOvereniDS : GDataSet {

        /// <summary>
        /// Created once by the parameterless constructor and returned by Wflhver; it is the same
        /// instance that is registered in Tables.
        /// </summary>
        private readonly WflhverDataTable tableWflhver;

        public GHistorieOvereniDS() {
            // DataSetName becomes the root element name in the DataSet's XML form.
            this.DataSetName = "GHistorieOvereniDS";
            this.tableWflhver = new WflhverDataTable();
            // Adding the table to Tables places it under the DataSet's serialization and XML
            // handling, and makes it reachable as Tables["Wflhver"].
            base.Tables.Add(this.tableWflhver);
        }

        /// <summary>
        /// Deserialization constructor. Chaining to this() means the Wflhver table exists and
        /// tableWflhver is set before ReadSerializedData runs.
        /// </summary>
        protected GHistorieOvereniDS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public WflhverDataTable Wflhver {
            get {
                return this.tableWflhver;
            }
        }

        /// <summary>
        /// A typed table; implementing IEnumerable&lt;WflhverRow&gt; lets foreach and LINQ run over
        /// the table itself and get typed rows.
        /// </summary>
        public class WflhverDataTable : DataTable, System.Collections.Generic.IEnumerable<WflhverRow> {
            /// <summary>
            /// The order here is the table's column order. Each name must match the string used by
            /// the WflhverRow property that reads it, or that property throws at run time.
            /// </summary>
            public WflhverDataTable() {
                this.TableName = "Wflhver";
                // Every column uses MappingType.Element and no expression, so all of them are
                // plain stored columns written as XML elements.
                base.Columns.Add(new DataColumn("ixs_ulo_orig", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo_podp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_cer", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_podpisu", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_over_k", typeof(DateTime), null, MappingType.Element));
                // Wrapper types follow column types: short columns are exposed as GInt16, int as
                // GInt32, DateTime as GDateTime and string as GString.
                base.Columns.Add(new DataColumn("typ_sgn", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_verif", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_verif", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("hu_sajn", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poznamka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_crl_akt", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_crl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_crl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo_hver", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo_hver_nad", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_crl", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_crl_in", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_crl_in", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_ocsp", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_ocsp_in", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zpus_over", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("cer_jmeno", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("verze", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_cer", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_cer_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("over_plugin", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_over_k_typ", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("prot_id", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("over_plugin_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_ltv", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("podp_standard", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_prot", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_prot_uziv", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Deserialization path for the table alone: the DataTable base restores its schema and
            /// rows from the serialized data instead of running the column list above.
            /// </summary>
            protected WflhverDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// A live count of Rows. A row that was unchanged or modified and is then deleted stays
            /// counted until AcceptChanges removes it.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Zero-based access into Rows; an index outside 0..Count-1 throws from Rows. The cast
            /// is valid because this table builds only WflhverRow rows.
            /// </summary>
            public WflhverRow this[int index] {
                get {
                    return (WflhverRow)this.Rows[index];
                }
            }

            /// <summary>
            /// Lets DataTable allocate WflhverRow arrays, for example for Select results.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(WflhverRow);
            }

            /// <summary>
            /// The factory used by NewRow and by fills and merges. Returning WflhverRow here is
            /// what makes every cast in this file succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WflhverRow(builder);
            }

            /// <summary>
            /// Returns a detached row with every cell at DBNull.Value. It is not in Rows until it
            /// is passed to AddWflhverRow, so Count does not change until then.
            /// </summary>
            public WflhverRow NewWflhverRow() {
                return (WflhverRow)this.NewRow();
            }

            /// <summary>
            /// Attaches a row made by NewWflhverRow. DataRowCollection.Add rejects a row that is
            /// already in a table, including a second add of the same row.
            /// </summary>
            public void AddWflhverRow(WflhverRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Adds an empty row straight away and returns it, so later property sets change a row
            /// that is already in Rows and counted by Count.
            /// </summary>
            public WflhverRow AddWflhverRow() {
                WflhverRow row = this.NewWflhverRow();
                // Because the row is added before it is returned, a caller that stops filling it
                // still leaves it in the table with DBNull.Value cells.
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Lazily yields the rows in Rows order, each cast to WflhverRow; an empty table yields
            /// nothing.
            /// </summary>
            public System.Collections.Generic.IEnumerator<WflhverRow> GetEnumerator() {
                foreach (WflhverRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// The non-generic path delegates to the typed enumerator, so both enumerations yield
            /// the same rows.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// A typed row over the Wflhver columns. The DataRow indexer used by each property throws
        /// for a column name the table does not have.
        /// </summary>
        public class WflhverRow : DataRow {

            /// <summary>
            /// Internal constructor, so rows come from the table's row factory rather than being
            /// built directly.
            /// </summary>
            internal WflhverRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// The getter passes the raw cell to GString.Parse, which is DBNull.Value on a fresh
            /// row. The setter stores DBNull.Value for a null reference or an IsNull wrapper and
            /// DbValue otherwise; every property below repeats this rule.
            /// </summary>
            public GString ixs_ulo_orig {
                get {
                    return GString.Parse(this["ixs_ulo_orig"]);
                }
                set {
                    // Example: a row from NewWflhverRow starts with DBNull.Value here. Assigning a
                    // non-null GString puts its DbValue in the cell, and assigning null puts
                    // DBNull.Value back.
                    this["ixs_ulo_orig"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A separate column from ixs_ulo_orig; setting one leaves the other unchanged.
            /// </summary>
            public GString ixs_ulo_podp {
                get {
                    return GString.Parse(this["ixs_ulo_podp"]);
                }
                set {
                    this["ixs_ulo_podp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A string column, stored exactly as DbValue gives it; this class applies no trimming
            /// or checks.
            /// </summary>
            public GString ixs_cer {
                get {
                    return GString.Parse(this["ixs_cer"]);
                }
                set {
                    this["ixs_cer"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Reads the DateTime column through GDateTime.Parse; a null or IsNull GDateTime clears
            /// the cell.
            /// </summary>
            public GDateTime dat_podpisu {
                get {
                    return GDateTime.Parse(this["dat_podpisu"]);
                }
                set {
                    this["dat_podpisu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// dat_over_k holds a DateTime, while dat_over_k_typ further down is a separate short
            /// column; the two are written independently.
            /// </summary>
            public GDateTime dat_over_k {
                get {
                    return GDateTime.Parse(this["dat_over_k"]);
                }
                set {
                    this["dat_over_k"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The first of several short columns read through GInt16.Parse. The column type is
            /// Int16, so DbValue must be something the DataRow can store as short.
            /// </summary>
            public GInt16 typ_sgn {
                get {
                    return GInt16.Parse(this["typ_sgn"]);
                }
                set {
                    this["typ_sgn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_verif {
                get {
                    return GInt16.Parse(this["priz_verif"]);
                }
                set {
                    this["priz_verif"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// stav_verif and priz_verif are distinct short columns, and no link between them is
            /// enforced here.
            /// </summary>
            public GInt16 stav_verif {
                get {
                    return GInt16.Parse(this["stav_verif"]);
                }
                set {
                    this["stav_verif"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 hu_sajn {
                get {
                    return GInt16.Parse(this["hu_sajn"]);
                }
                set {
                    this["hu_sajn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            /// <summary>
            /// A short column like priz_verif; this class applies no range to the value stored.
            /// </summary>
            public GInt16 priz_crl_akt {
                get {
                    return GInt16.Parse(this["priz_crl_akt"]);
                }
                set {
                    this["priz_crl_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// ixb_crl, id_crl and id_crl_in are three independent string columns; nothing here
            /// copies one into another.
            /// </summary>
            public GString ixb_crl {
                get {
                    return GString.Parse(this["ixb_crl"]);
                }
                set {
                    this["ixb_crl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString id_crl {
                get {
                    return GString.Parse(this["id_crl"]);
                }
                set {
                    this["id_crl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this["aktivita"]);
                }
                set {
                    this["aktivita"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The setter does not stamp this column itself; it holds whatever GDateTime the caller
            /// assigns, or DBNull.Value.
            /// </summary>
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

            /// <summary>
            /// por_cislo_hver is an int column, so the property uses GInt32 rather than GInt16.
            /// </summary>
            public GInt32 por_cislo_hver {
                get {
                    return GInt32.Parse(this["por_cislo_hver"]);
                }
                set {
                    this["por_cislo_hver"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A second int column; this class does not check that its value matches any other
            /// row's por_cislo_hver.
            /// </summary>
            public GInt32 por_cislo_hver_nad {
                get {
                    return GInt32.Parse(this["por_cislo_hver_nad"]);
                }
                set {
                    this["por_cislo_hver_nad"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// dat_crl and dat_crl_in are separate DateTime columns, as are dat_ocsp and
            /// dat_ocsp_in below; each property writes only its own cell.
            /// </summary>
            public GDateTime dat_crl {
                get {
                    return GDateTime.Parse(this["dat_crl"]);
                }
                set {
                    this["dat_crl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString id_crl_in {
                get {
                    return GString.Parse(this["id_crl_in"]);
                }
                set {
                    this["id_crl_in"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_crl_in {
                get {
                    return GDateTime.Parse(this["dat_crl_in"]);
                }
                set {
                    this["dat_crl_in"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Like dat_crl, a DateTime column cleared to DBNull.Value by a null or IsNull
            /// GDateTime.
            /// </summary>
            public GDateTime dat_ocsp {
                get {
                    return GDateTime.Parse(this["dat_ocsp"]);
                }
                set {
                    this["dat_ocsp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_ocsp_in {
                get {
                    return GDateTime.Parse(this["dat_ocsp_in"]);
                }
                set {
                    this["dat_ocsp_in"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 zpus_over {
                get {
                    return GInt16.Parse(this["zpus_over"]);
                }
                set {
                    this["zpus_over"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString cer_jmeno {
                get {
                    return GString.Parse(this["cer_jmeno"]);
                }
                set {
                    this["cer_jmeno"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// soubor is stored as text like any other string column; nothing here touches a file.
            /// </summary>
            public GString soubor {
                get {
                    return GString.Parse(this["soubor"]);
                }
                set {
                    this["soubor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Besides the two por_cislo_hver columns, the only int column, hence GInt32.
            /// </summary>
            public GInt32 verze {
                get {
                    return GInt32.Parse(this["verze"]);
                }
                set {
                    this["verze"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// typ_cer and typ_cer_txt are independent columns. Setting the code does not update
            /// the text, so a caller changing one must keep the other in step.
            /// </summary>
            public GInt16 typ_cer {
                get {
                    return GInt16.Parse(this["typ_cer"]);
                }
                set {
                    this["typ_cer"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString typ_cer_txt {
                get {
                    return GString.Parse(this["typ_cer_txt"]);
                }
                set {
                    this["typ_cer_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The same code-and-text split as typ_cer: over_plugin (short) and over_plugin_txt
            /// (string) are written separately.
            /// </summary>
            public GInt16 over_plugin {
                get {
                    return GInt16.Parse(this["over_plugin"]);
                }
                set {
                    this["over_plugin"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A short column read through GInt16.Parse, distinct from the DateTime column
            /// dat_over_k.
            /// </summary>
            public GInt16 dat_over_k_typ {
                get {
                    return GInt16.Parse(this["dat_over_k_typ"]);
                }
                set {
                    this["dat_over_k_typ"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A string column, independent of ixb_prot and ixb_prot_uziv.
            /// </summary>
            public GString prot_id {
                get {
                    return GString.Parse(this["prot_id"]);
                }
                set {
                    this["prot_id"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString over_plugin_txt {
                get {
                    return GString.Parse(this["over_plugin_txt"]);
                }
                set {
                    this["over_plugin_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// stav_ltv and podp_standard are short columns read and written with the same
            /// DBNull-or-DbValue rule.
            /// </summary>
            public GInt16 stav_ltv {
                get {
                    return GInt16.Parse(this["stav_ltv"]);
                }
                set {
                    this["stav_ltv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 podp_standard {
                get {
                    return GInt16.Parse(this["podp_standard"]);
                }
                set {
                    this["podp_standard"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// ixb_prot and ixb_prot_uziv are two string columns that are stored separately.
            /// </summary>
            public GString ixb_prot {
                get {
                    return GString.Parse(this["ixb_prot"]);
                }
                set {
                    this["ixb_prot"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The last declared column. Adding a column means adding it to the table constructor
            /// and adding a property here with the same name string and a wrapper that matches the
            /// column type.
            /// </summary>
            public GString ixb_prot_uziv {
                get {
                    return GString.Parse(this["ixb_prot_uziv"]);
                }
                set {
                    this["ixb_prot_uziv"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
