/*
 * Defines a typed ADO.NET DataSet with one table, SeznamSouvisejicichDokumentu, of 55 typed
 * columns, plus its typed row class, a row-change event argument with its delegate, and an enum of
 * column ordinals. The DataSet's InitClass creates the table, and the table's own InitClass builds
 * the columns in a fixed order and sets their null and length rules. After cloning,
 * deserialization or XML reading, the InitVars methods find the table and its columns again by
 * name. Rows come from NewRowFromBuilder, and each row property converts between the raw cell
 * value or DBNull and the G value types, writing only when the value changes. The two static
 * schema providers add the DataSet schema to an XmlSchemaSet unless the byte comparison finds a
 * matching schema already there.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamSouvisejicichDokumentuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SeznamSouvisejicichDokumentuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamSouvisejicichDokumentuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<global::Telvovio.Wfl.Interface.SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuRow> {
            /// <summary>
            /// Each of these 55 fields caches the DataColumn of the same name, so accessors can
            /// reach a cell without looking the column up by name. InitClass creates and fills
            /// them. InitVars finds them again in Columns after Clone or deserialization, and
            /// leaves a field null if its column is absent from the table's schema.
            /// </summary>
            private global::System.Data.DataColumn columntyp_vpp;
            private global::System.Data.DataColumn columnixp_1;
            private global::System.Data.DataColumn columnixp_2;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columnpoznamka;
            private global::System.Data.DataColumn columntyp_ag;
            private global::System.Data.DataColumn columntyp_ag_txt;
            private global::System.Data.DataColumn columntyp_vpp_txt;
            private global::System.Data.DataColumn columnzkr_ag;
            private global::System.Data.DataColumn columnnazev_rf;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columns_orig;
            private global::System.Data.DataColumn columns_odes;
            private global::System.Data.DataColumn columns_sgn;
            private global::System.Data.DataColumn columns_fyz;
            private global::System.Data.DataColumn columntyp_ag_doc;
            private global::System.Data.DataColumn columnpuvod;
            private global::System.Data.DataColumn columns_schval;
            private global::System.Data.DataColumn columntyp_spis;
            private global::System.Data.DataColumn columnpriz_cj;
            private global::System.Data.DataColumn columns_prij;
            private global::System.Data.DataColumn columnstav_pis;
            private global::System.Data.DataColumn columntyp_ag_doc_txt;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnakt_znacka;
            private global::System.Data.DataColumn columnpriz_spis;
            private global::System.Data.DataColumn columnpriz_kriz;
            private global::System.Data.DataColumn columnpriz_kriz_txt;
            private global::System.Data.DataColumn columnpriz_vazma;
            private global::System.Data.DataColumn columnixs_typ;
            private global::System.Data.DataColumn columnnazev_typ;
            private global::System.Data.DataColumn columnsmer;
            private global::System.Data.DataColumn columnixp_vis;
            private global::System.Data.DataColumn columnstav_dist;
            private global::System.Data.DataColumn columnixs_fun;
            private global::System.Data.DataColumn columnpriz_epk;
            /// <summary>
            /// el_bitmap and the five fields after it hold the table's only int columns, ordinals
            /// 39 to 44.
            /// </summary>
            private global::System.Data.DataColumn columnel_bitmap;
            private global::System.Data.DataColumn columntyp_entity_ico;
            private global::System.Data.DataColumn columnvlastnictvi_doruceni_ico;
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;
            private global::System.Data.DataColumn columnstav_zpracovani_ico;
            private global::System.Data.DataColumn columnstav_pis_bitmap;
            private global::System.Data.DataColumn columnixp_spis_2;
            private global::System.Data.DataColumn columnid_ext_arch;
            /// <summary>
            /// dat_prenosu, dat_del and dat_skartace hold string columns, not DateTime ones, as
            /// InitClass shows; only dat_od and dat_zmena are DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_prenosu;
            private global::System.Data.DataColumn columndat_del;
            private global::System.Data.DataColumn columntyp_duv_del;
            private global::System.Data.DataColumn columndat_skartace;
            private global::System.Data.DataColumn columnext_akt_znacka;
            private global::System.Data.DataColumn columnbarcode;
            private global::System.Data.DataColumn columntyp_duv_del_txt;
            private global::System.Data.DataColumn columnixp_tss;
            
            /// <summary>
            /// Like every ...Column property below, this returns the cached column object that the
            /// row properties use to index cells. It reads null until InitClass or InitVars has
            /// run. DebuggerNonUserCode makes the debugger step over these members by default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vppColumn {
                get {
                    return this.columntyp_vpp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_1Column {
                get {
                    return this.columnixp_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_2Column {
                get {
                    return this.columnixp_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_txtColumn {
                get {
                    return this.columntyp_ag_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vpp_txtColumn {
                get {
                    return this.columntyp_vpp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkr_agColumn {
                get {
                    return this.columnzkr_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_origColumn {
                get {
                    return this.columns_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_docColumn {
                get {
                    return this.columntyp_ag_doc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_cjColumn {
                get {
                    return this.columnpriz_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_doc_txtColumn {
                get {
                    return this.columntyp_ag_doc_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_krizColumn {
                get {
                    return this.columnpriz_kriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_kriz_txtColumn {
                get {
                    return this.columnpriz_kriz_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vazmaColumn {
                get {
                    return this.columnpriz_vazma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_typColumn {
                get {
                    return this.columnnazev_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn smerColumn {
                get {
                    return this.columnsmer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_visColumn {
                get {
                    return this.columnixp_vis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_epkColumn {
                get {
                    return this.columnpriz_epk;
                }
            }
            
            /// <summary>
            /// el_bitmapColumn through stav_pis_bitmapColumn expose the six int columns that back
            /// the GInt32 row properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnictvi_doruceni_icoColumn {
                get {
                    return this.columnvlastnictvi_doruceni_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pis_bitmapColumn {
                get {
                    return this.columnstav_pis_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_2Column {
                get {
                    return this.columnixp_spis_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ext_archColumn {
                get {
                    return this.columnid_ext_arch;
                }
            }
            
            /// <summary>
            /// dat_prenosuColumn, dat_delColumn and dat_skartaceColumn return string columns, so
            /// any date handling happens outside this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prenosuColumn {
                get {
                    return this.columndat_prenosu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_delColumn {
                get {
                    return this.columndat_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_duv_delColumn {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_skartaceColumn {
                get {
                    return this.columndat_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ext_akt_znackaColumn {
                get {
                    return this.columnext_akt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn barcodeColumn {
                get {
                    return this.columnbarcode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_duv_del_txtColumn {
                get {
                    return this.columntyp_duv_del_txt;
                }
            }
            
            /// <summary>
            /// Last column accessor; ixp_tss has ordinal 54, the highest in the
            /// ColSeznamSouvisejicichDokumentu enum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_tssColumn {
                get {
                    return this.columnixp_tss;
                }
            }
            
            /// <summary>
            /// Counts through the Rows property, the wrapper declared further down over base.Rows,
            /// not DataTable.Rows directly. Browsable(false) hides it from property grids, which
            /// would otherwise list it beside the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the entry at index, reached through the Rows wrapper, to the typed row. The
            /// cast holds for rows this table creates, because NewRowFromBuilder builds every one
            /// of them as a SeznamSouvisejicichDokumentuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuRow this[int index] {
                get {
                    return ((SeznamSouvisejicichDokumentuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterpart of RowChanging. OnRowChanging raises it after the base DataTable
            /// has raised its own event, passing the typed row and the DataRowAction.
            /// </summary>
            public event SeznamSouvisejicichDokumentuRowChangeEventHandler SeznamSouvisejicichDokumentuRowChanging;
            
            /// <summary>
            /// Typed counterpart of RowChanged, raised from OnRowChanged once the change is in
            /// place.
            /// </summary>
            public event SeznamSouvisejicichDokumentuRowChangeEventHandler SeznamSouvisejicichDokumentuRowChanged;
            
            /// <summary>
            /// Typed counterpart of RowDeleting, raised from OnRowDeleting before the row is marked
            /// deleted.
            /// </summary>
            public event SeznamSouvisejicichDokumentuRowChangeEventHandler SeznamSouvisejicichDokumentuRowDeleting;
            
            /// <summary>
            /// Typed counterpart of RowDeleted, raised from OnRowDeleted after the deletion.
            /// </summary>
            public event SeznamSouvisejicichDokumentuRowChangeEventHandler SeznamSouvisejicichDokumentuRowDeleted;
            
            /// <summary>
            /// TableName is set first, so the name matches the lookups by
            /// "SeznamSouvisejicichDokumentu" in the DataSet's InitVars, its deserialization
            /// constructor and ReadXmlSerializable. If the name is changed here, those lookups no
            /// longer find the table. BeginInit and EndInit bracket the column setup in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuDataTable() {
                this.TableName = "SeznamSouvisejicichDokumentu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty typed table that copies only settings from a table read out of an
            /// XML schema or stream; no columns are copied here. The columns arrive when the
            /// DataSet merges the source with MissingSchemaAction.Add, and InitVars binds the
            /// fields afterward. The source table must belong to a DataSet, because each setting is
            /// compared against that DataSet's value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamSouvisejicichDokumentuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. Otherwise this table keeps inheriting the value
                // from the DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, an en-US table in an
                // en-US DataSet compares equal, so no Locale is set here.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ from the
                // DataSet's values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores columns and rows from the serialized data, and
            /// InitClass does not run on this path. InitVars is therefore the only step that points
            /// the column fields at the restored columns. A column missing from the stream leaves
            /// its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamSouvisejicichDokumentuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that already exists but is detached, normally one from
            /// NewSeznamSouvisejicichDokumentuRow. It goes through the Rows wrapper, and the column
            /// rules apply once the row is in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamSouvisejicichDokumentuRow(SeznamSouvisejicichDokumentuRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration uses the Rows wrapper's enumerator, the same source as the
            /// generic GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone makes a new instance through CreateInstance and copies the schema into
            /// it. InitVars then rebinds the clone's column fields by name to the clone's own
            /// columns, so accessors on the clone do not touch this table's column objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamSouvisejicichDokumentuDataTable cln = ((SeznamSouvisejicichDokumentuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The DataTable base calls this when it needs a blank instance of the same kind, as in
            /// Clone. Returning the typed class keeps the copies typed and runs the public
            /// constructor, and with it InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamSouvisejicichDokumentuDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field to the column of the same name in base.Columns. The string
            /// indexer of DataColumnCollection returns null for a missing name, so a schema that
            /// lacks a column leaves that field null. Only then do the ...Column properties and the
            /// row accessors that use it fail. It is called after Clone, after deserialization, and
            /// from the DataSet's InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columntyp_vpp = base.Columns["typ_vpp"];
                this.columnixp_1 = base.Columns["ixp_1"];
                this.columnixp_2 = base.Columns["ixp_2"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_od = base.Columns["dat_od"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columntyp_ag_txt = base.Columns["typ_ag_txt"];
                this.columntyp_vpp_txt = base.Columns["typ_vpp_txt"];
                this.columnzkr_ag = base.Columns["zkr_ag"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnnazev = base.Columns["nazev"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_orig = base.Columns["s_orig"];
                this.columns_odes = base.Columns["s_odes"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columntyp_ag_doc = base.Columns["typ_ag_doc"];
                this.columnpuvod = base.Columns["puvod"];
                this.columns_schval = base.Columns["s_schval"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnpriz_cj = base.Columns["priz_cj"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columntyp_ag_doc_txt = base.Columns["typ_ag_doc_txt"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnpriz_kriz = base.Columns["priz_kriz"];
                this.columnpriz_kriz_txt = base.Columns["priz_kriz_txt"];
                this.columnpriz_vazma = base.Columns["priz_vazma"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnnazev_typ = base.Columns["nazev_typ"];
                this.columnsmer = base.Columns["smer"];
                this.columnixp_vis = base.Columns["ixp_vis"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnpriz_epk = base.Columns["priz_epk"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnvlastnictvi_doruceni_ico = base.Columns["vlastnictvi_doruceni_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnstav_pis_bitmap = base.Columns["stav_pis_bitmap"];
                this.columnixp_spis_2 = base.Columns["ixp_spis_2"];
                this.columnid_ext_arch = base.Columns["id_ext_arch"];
                this.columndat_prenosu = base.Columns["dat_prenosu"];
                this.columndat_del = base.Columns["dat_del"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columndat_skartace = base.Columns["dat_skartace"];
                this.columnext_akt_znacka = base.Columns["ext_akt_znacka"];
                this.columnbarcode = base.Columns["barcode"];
                this.columntyp_duv_del_txt = base.Columns["typ_duv_del_txt"];
                this.columnixp_tss = base.Columns["ixp_tss"];
            }
            
            /// <summary>
            /// Creates the 55 columns and then applies their constraints. Every column maps to an
            /// XML element and has no expression. The order of the Columns.Add calls fixes each
            /// column's ordinal, which the ColSeznamSouvisejicichDokumentu enum and the value array
            /// of the long AddSeznamSouvisejicichDokumentuRow overload rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Ordinal 0. Inserting or moving a column here shifts every later ordinal, so the
                // enum values and the columnValuesArray slots would have to shift with it.
                this.columntyp_vpp = new global::System.Data.DataColumn("typ_vpp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vpp);
                this.columnixp_1 = new global::System.Data.DataColumn("ixp_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_1);
                this.columnixp_2 = new global::System.Data.DataColumn("ixp_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_2);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // dat_od, at ordinal 4, is one of only two DateTime columns; dat_zmena at 11 is
                // the other.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columntyp_ag_txt = new global::System.Data.DataColumn("typ_ag_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_txt);
                this.columntyp_vpp_txt = new global::System.Data.DataColumn("typ_vpp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vpp_txt);
                this.columnzkr_ag = new global::System.Data.DataColumn("zkr_ag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkr_ag);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_orig = new global::System.Data.DataColumn("s_orig", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_orig);
                this.columns_odes = new global::System.Data.DataColumn("s_odes", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columntyp_ag_doc = new global::System.Data.DataColumn("typ_ag_doc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_doc);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnpriz_cj = new global::System.Data.DataColumn("priz_cj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cj);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columntyp_ag_doc_txt = new global::System.Data.DataColumn("typ_ag_doc_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_doc_txt);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnpriz_kriz = new global::System.Data.DataColumn("priz_kriz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kriz);
                this.columnpriz_kriz_txt = new global::System.Data.DataColumn("priz_kriz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kriz_txt);
                this.columnpriz_vazma = new global::System.Data.DataColumn("priz_vazma", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vazma);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnnazev_typ = new global::System.Data.DataColumn("nazev_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_typ);
                this.columnsmer = new global::System.Data.DataColumn("smer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsmer);
                this.columnixp_vis = new global::System.Data.DataColumn("ixp_vis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_vis);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnpriz_epk = new global::System.Data.DataColumn("priz_epk", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_epk);
                // Ordinals 39 to 44 are created as int. All other columns are short, DateTime or
                // string.
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnvlastnictvi_doruceni_ico = new global::System.Data.DataColumn("vlastnictvi_doruceni_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnictvi_doruceni_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnstav_pis_bitmap = new global::System.Data.DataColumn("stav_pis_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis_bitmap);
                this.columnixp_spis_2 = new global::System.Data.DataColumn("ixp_spis_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_2);
                this.columnid_ext_arch = new global::System.Data.DataColumn("id_ext_arch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext_arch);
                // dat_prenosu, dat_del and dat_skartace are created as strings, so their row
                // properties go through GString.Parse, not GDateTime.Parse.
                this.columndat_prenosu = new global::System.Data.DataColumn("dat_prenosu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prenosu);
                this.columndat_del = new global::System.Data.DataColumn("dat_del", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_del);
                this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_skartace);
                this.columnext_akt_znacka = new global::System.Data.DataColumn("ext_akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnext_akt_znacka);
                this.columnbarcode = new global::System.Data.DataColumn("barcode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbarcode);
                this.columntyp_duv_del_txt = new global::System.Data.DataColumn("typ_duv_del_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del_txt);
                this.columnixp_tss = new global::System.Data.DataColumn("ixp_tss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_tss);
                // Constraints follow column creation. AllowDBNull false makes the column refuse
                // DBNull for rows in the table, and MaxLength caps a string's length in
                // characters. A longer string assigned to the cell is rejected with an
                // ArgumentException.
                this.columntyp_vpp.AllowDBNull = false;
                this.columnixp_1.AllowDBNull = false;
                // ixp_1 and ixp_2 require a value of at most 12 characters. zmenu_prov, ixp_vis
                // and ixp_spis_2 carry the same pair of rules, while ixs_typ has the 12-character
                // cap but allows DBNull.
                this.columnixp_1.MaxLength = 12;
                this.columnixp_2.AllowDBNull = false;
                this.columnixp_2.MaxLength = 12;
                this.columnaktivita.AllowDBNull = false;
                // The two DateTime columns, dat_od and dat_zmena, are both required.
                this.columndat_od.AllowDBNull = false;
                // poznamka may be DBNull and holds at most 254 characters.
                this.columnpoznamka.MaxLength = 254;
                this.columntyp_ag.AllowDBNull = false;
                // typ_ag_txt, typ_vpp_txt, akt_znacka and nazev_typ share a 50-character cap and
                // all allow DBNull.
                this.columntyp_ag_txt.MaxLength = 50;
                this.columntyp_vpp_txt.MaxLength = 50;
                // zkr_ag is the shortest column: it is required and holds at most 3 characters, so
                // a four-character value is rejected.
                this.columnzkr_ag.AllowDBNull = false;
                this.columnzkr_ag.MaxLength = 3;
                // nazev_rf allows DBNull and up to 200 characters.
                this.columnnazev_rf.MaxLength = 200;
                this.columndat_zmena.AllowDBNull = false;
                // nazev allows DBNull and up to 100 characters.
                this.columnnazev.MaxLength = 100;
                // Together with typ_vpp, aktivita, typ_ag and the later ones, these make all 19
                // short columns required; none of them may be DBNull.
                this.columns_ele.AllowDBNull = false;
                this.columns_orig.AllowDBNull = false;
                this.columns_odes.AllowDBNull = false;
                this.columns_sgn.AllowDBNull = false;
                this.columns_fyz.AllowDBNull = false;
                this.columntyp_ag_doc.AllowDBNull = false;
                this.columnpuvod.AllowDBNull = false;
                this.columns_schval.AllowDBNull = false;
                this.columntyp_spis.AllowDBNull = false;
                this.columnpriz_cj.AllowDBNull = false;
                this.columns_prij.AllowDBNull = false;
                this.columnstav_pis.AllowDBNull = false;
                // typ_ag_doc_txt allows DBNull and up to 255 characters, the longest cap in the
                // table.
                this.columntyp_ag_doc_txt.MaxLength = 255;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnakt_znacka.MaxLength = 50;
                this.columnpriz_spis.AllowDBNull = false;
                this.columnpriz_kriz.AllowDBNull = false;
                // priz_kriz_txt allows DBNull and up to 100 characters.
                this.columnpriz_kriz_txt.MaxLength = 100;
                this.columnpriz_vazma.AllowDBNull = false;
                this.columnixs_typ.MaxLength = 12;
                this.columnnazev_typ.MaxLength = 50;
                // smer allows DBNull and up to 10 characters.
                this.columnsmer.MaxLength = 10;
                this.columnixp_vis.AllowDBNull = false;
                this.columnixp_vis.MaxLength = 12;
                this.columnpriz_epk.AllowDBNull = false;
                this.columnixp_spis_2.AllowDBNull = false;
                // Constraints end here. In total 27 columns are required: 19 short, 2 DateTime and
                // 6 string. The six int columns and the eleven strings stav_dist, ixs_fun and
                // those from id_ext_arch onward accept DBNull and keep MaxLength at its default of
                // -1, which means no limit.
                this.columnixp_spis_2.MaxLength = 12;
            }
            
            /// <summary>
            /// Returns a detached typed row holding column defaults, which are DBNull here because
            /// no DefaultValue is set. It is not in the table until added, so the required columns
            /// can be filled before the rules are checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuRow NewSeznamSouvisejicichDokumentuRow() {
                return ((SeznamSouvisejicichDokumentuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.NewRow calls this to build rows. Returning the typed row is what lets
            /// NewRow results, enumeration and event rows be cast to
            /// SeznamSouvisejicichDokumentuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamSouvisejicichDokumentuRow(builder);
            }
            
            /// <summary>
            /// Runs after a row change completes. base.OnRowChanged raises the untyped RowChanged
            /// first, then the typed event follows with the same row and action, so untyped
            /// handlers see each change before typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips building the event argument when no one subscribed. A new
                // SeznamSouvisejicichDokumentuRowChangeEvent is made for each raise.
                if ((this.SeznamSouvisejicichDokumentuRowChanged != null)) {
                    this.SeznamSouvisejicichDokumentuRowChanged(this, new SeznamSouvisejicichDokumentuRowChangeEvent(((SeznamSouvisejicichDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the notification before a change is committed: base RowChanging
            /// first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamSouvisejicichDokumentuRowChanging != null)) {
                    this.SeznamSouvisejicichDokumentuRowChanging(this, new SeznamSouvisejicichDokumentuRowChangeEvent(((SeznamSouvisejicichDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been deleted, base RowDeleted first. The cast of e.Row
            /// assumes a typed row, which NewRowFromBuilder provides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamSouvisejicichDokumentuRowDeleted != null)) {
                    this.SeznamSouvisejicichDokumentuRowDeleted(this, new SeznamSouvisejicichDokumentuRowChangeEvent(((SeznamSouvisejicichDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted, base RowDeleting first, then the typed event with
            /// the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamSouvisejicichDokumentuRowDeleting != null)) {
                    this.SeznamSouvisejicichDokumentuRowDeleting(this, new SeznamSouvisejicichDokumentuRowChangeEvent(((SeznamSouvisejicichDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper. It does not call DataRow.Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamSouvisejicichDokumentuRow(SeznamSouvisejicichDokumentuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the XML schema type that XmlSchemaProviderAttribute names for the table
            /// class, and registers the whole DataSet schema in xs on the way. A fresh DataSet
            /// instance supplies the namespace and that schema, so this works without any existing
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamSouvisejicichDokumentuDataSet ds = new SeznamSouvisejicichDokumentuDataSet();
                // The first wildcard admits 0 to unbounded elements from the XML Schema namespace
                // with lax validation, so an inline schema may accompany the table data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // again validated laxly.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the DataSet namespace read from the fresh
                // instance, the value set in the DataSet's InitClass.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // tableTypeName is fixed to the table class name, naming the typed table the
                // content belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamSouvisejicichDokumentuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Builds the full DataSet schema from the fresh instance. The rest of the method
                // only decides whether xs already holds an equal copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A comparison is needed only when xs already has a schema for the same target
                // namespace; otherwise control falls through and the schema is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The new schema is written once into s1. Each candidate in the namespace
                        // is then written into s2, which is truncated first so bytes from a longer
                        // earlier candidate do not remain.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Lengths must match before any byte comparison; a different length
                            // moves on to the next candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads byte pairs while s1 has bytes left and the pair matches.
                                // The loop body is empty because each ReadByte call itself
                                // advances its stream.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The type is returned
                                // without adding the schema again, so repeated calls leave one
                                // copy in xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit, including the early
                        // return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no candidate matched or the namespace was new to xs.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Hides DataTable.Rows with a GDataRowCollection of typed rows. Each read builds a new
            /// wrapper over the same base.Rows. Members of this class that use this.Rows, such as
            /// Count, the indexer and the add and remove methods, go through this wrapper.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamSouvisejicichDokumentuRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamSouvisejicichDokumentuRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds a row from 55 optional values, one per column in ordinal order. A null
            /// argument leaves its array slot null, and DataRow.ItemArray leaves a column at its
            /// value for a null slot, so that column keeps its default of DBNull. Any other
            /// argument contributes its DbValue. For example, a null poznamka leaves slot 5 null
            /// and the cell DBNull, which that column allows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuRow AddSeznamSouvisejicichDokumentuRow(global::Telvovio.General.GInt16 typ_vpp, global::Telvovio.General.GString ixp_1, global::Telvovio.General.GString ixp_2, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GString poznamka, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GString typ_ag_txt, global::Telvovio.General.GString typ_vpp_txt, global::Telvovio.General.GString zkr_ag, global::Telvovio.General.GString nazev_rf, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_orig, global::Telvovio.General.GInt16 s_odes, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 typ_ag_doc, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 s_schval, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 priz_cj, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GString typ_ag_doc_txt, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 priz_kriz, global::Telvovio.General.GString priz_kriz_txt, global::Telvovio.General.GInt16 priz_vazma, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString nazev_typ, global::Telvovio.General.GString smer, global::Telvovio.General.GString ixp_vis, global::Telvovio.General.GString stav_dist, global::Telvovio.General.GString ixs_fun, global::Telvovio.General.GInt16 priz_epk, global::Telvovio.General.GInt32 el_bitmap, global::Telvovio.General.GInt32 typ_entity_ico, global::Telvovio.General.GInt32 vlastnictvi_doruceni_ico, global::Telvovio.General.GInt32 technicke_vlastnosti_ico, global::Telvovio.General.GInt32 stav_zpracovani_ico, global::Telvovio.General.GInt32 stav_pis_bitmap, global::Telvovio.General.GString ixp_spis_2, global::Telvovio.General.GString id_ext_arch, global::Telvovio.General.GString dat_prenosu, global::Telvovio.General.GString dat_del, global::Telvovio.General.GString typ_duv_del, global::Telvovio.General.GString dat_skartace, global::Telvovio.General.GString ext_akt_znacka, global::Telvovio.General.GString barcode, global::Telvovio.General.GString typ_duv_del_txt, global::Telvovio.General.GString ixp_tss) {
                // NewRow goes through NewRowFromBuilder, so this cast succeeds.
                SeznamSouvisejicichDokumentuRow rowSeznamSouvisejicichDokumentuRow = ((SeznamSouvisejicichDokumentuRow)(this.NewRow()));
                // Slot i is the column ordinal from InitClass and the value of the matching
                // ColSeznamSouvisejicichDokumentu member; for example, slot 18 is typ_ag_doc and
                // slot 54 is ixp_tss.
                object[] columnValuesArray = new object[55];
                // Each test compares the argument with null typed as its own G type, so any !=
                // operator that type defines is used. The cast to GDbType exposes DbValue, which
                // becomes the cell value.
                if ((typ_vpp != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)(typ_vpp)).DbValue;
                }
                if ((ixp_1 != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)(ixp_1)).DbValue;
                }
                if ((ixp_2 != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)(ixp_2)).DbValue;
                }
                if ((aktivita != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)(aktivita)).DbValue;
                }
                if ((dat_od != ((global::Telvovio.General.GDateTime)(null)))) {
                    // dat_od is required, so a null argument here leaves DBNull in a column whose
                    // AllowDBNull is false.
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)(dat_od)).DbValue;
                }
                if ((poznamka != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)(poznamka)).DbValue;
                }
                if ((typ_ag != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)(typ_ag)).DbValue;
                }
                if ((typ_ag_txt != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)(typ_ag_txt)).DbValue;
                }
                if ((typ_vpp_txt != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)(typ_vpp_txt)).DbValue;
                }
                if ((zkr_ag != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)(zkr_ag)).DbValue;
                }
                if ((nazev_rf != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[10] = ((global::Telvovio.General.GDbType)(nazev_rf)).DbValue;
                }
                // Slot 11, dat_zmena, is the other required DateTime column.
                if ((dat_zmena != ((global::Telvovio.General.GDateTime)(null)))) {
                    columnValuesArray[11] = ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue;
                }
                if ((nazev != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[12] = ((global::Telvovio.General.GDbType)(nazev)).DbValue;
                }
                if ((s_ele != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[13] = ((global::Telvovio.General.GDbType)(s_ele)).DbValue;
                }
                if ((s_orig != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[14] = ((global::Telvovio.General.GDbType)(s_orig)).DbValue;
                }
                if ((s_odes != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[15] = ((global::Telvovio.General.GDbType)(s_odes)).DbValue;
                }
                if ((s_sgn != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[16] = ((global::Telvovio.General.GDbType)(s_sgn)).DbValue;
                }
                if ((s_fyz != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[17] = ((global::Telvovio.General.GDbType)(s_fyz)).DbValue;
                }
                if ((typ_ag_doc != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[18] = ((global::Telvovio.General.GDbType)(typ_ag_doc)).DbValue;
                }
                if ((puvod != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[19] = ((global::Telvovio.General.GDbType)(puvod)).DbValue;
                }
                if ((s_schval != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[20] = ((global::Telvovio.General.GDbType)(s_schval)).DbValue;
                }
                if ((typ_spis != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[21] = ((global::Telvovio.General.GDbType)(typ_spis)).DbValue;
                }
                if ((priz_cj != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[22] = ((global::Telvovio.General.GDbType)(priz_cj)).DbValue;
                }
                if ((s_prij != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[23] = ((global::Telvovio.General.GDbType)(s_prij)).DbValue;
                }
                if ((stav_pis != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[24] = ((global::Telvovio.General.GDbType)(stav_pis)).DbValue;
                }
                if ((typ_ag_doc_txt != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[25] = ((global::Telvovio.General.GDbType)(typ_ag_doc_txt)).DbValue;
                }
                if ((zmenu_prov != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[26] = ((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue;
                }
                if ((akt_znacka != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[27] = ((global::Telvovio.General.GDbType)(akt_znacka)).DbValue;
                }
                if ((priz_spis != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[28] = ((global::Telvovio.General.GDbType)(priz_spis)).DbValue;
                }
                if ((priz_kriz != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[29] = ((global::Telvovio.General.GDbType)(priz_kriz)).DbValue;
                }
                if ((priz_kriz_txt != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[30] = ((global::Telvovio.General.GDbType)(priz_kriz_txt)).DbValue;
                }
                if ((priz_vazma != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[31] = ((global::Telvovio.General.GDbType)(priz_vazma)).DbValue;
                }
                if ((ixs_typ != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[32] = ((global::Telvovio.General.GDbType)(ixs_typ)).DbValue;
                }
                if ((nazev_typ != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[33] = ((global::Telvovio.General.GDbType)(nazev_typ)).DbValue;
                }
                if ((smer != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[34] = ((global::Telvovio.General.GDbType)(smer)).DbValue;
                }
                if ((ixp_vis != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[35] = ((global::Telvovio.General.GDbType)(ixp_vis)).DbValue;
                }
                if ((stav_dist != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[36] = ((global::Telvovio.General.GDbType)(stav_dist)).DbValue;
                }
                if ((ixs_fun != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[37] = ((global::Telvovio.General.GDbType)(ixs_fun)).DbValue;
                }
                if ((priz_epk != ((global::Telvovio.General.GInt16)(null)))) {
                    columnValuesArray[38] = ((global::Telvovio.General.GDbType)(priz_epk)).DbValue;
                }
                // Slots 39 to 44 take GInt32 arguments, matching the int columns.
                if ((el_bitmap != ((global::Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[39] = ((global::Telvovio.General.GDbType)(el_bitmap)).DbValue;
                }
                if ((typ_entity_ico != ((global::Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[40] = ((global::Telvovio.General.GDbType)(typ_entity_ico)).DbValue;
                }
                if ((vlastnictvi_doruceni_ico != ((global::Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[41] = ((global::Telvovio.General.GDbType)(vlastnictvi_doruceni_ico)).DbValue;
                }
                if ((technicke_vlastnosti_ico != ((global::Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[42] = ((global::Telvovio.General.GDbType)(technicke_vlastnosti_ico)).DbValue;
                }
                if ((stav_zpracovani_ico != ((global::Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[43] = ((global::Telvovio.General.GDbType)(stav_zpracovani_ico)).DbValue;
                }
                if ((stav_pis_bitmap != ((global::Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[44] = ((global::Telvovio.General.GDbType)(stav_pis_bitmap)).DbValue;
                }
                // ixp_spis_2 at slot 45 is the last required column in ordinal order.
                if ((ixp_spis_2 != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[45] = ((global::Telvovio.General.GDbType)(ixp_spis_2)).DbValue;
                }
                if ((id_ext_arch != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[46] = ((global::Telvovio.General.GDbType)(id_ext_arch)).DbValue;
                }
                if ((dat_prenosu != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[47] = ((global::Telvovio.General.GDbType)(dat_prenosu)).DbValue;
                }
                if ((dat_del != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[48] = ((global::Telvovio.General.GDbType)(dat_del)).DbValue;
                }
                if ((typ_duv_del != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[49] = ((global::Telvovio.General.GDbType)(typ_duv_del)).DbValue;
                }
                if ((dat_skartace != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[50] = ((global::Telvovio.General.GDbType)(dat_skartace)).DbValue;
                }
                if ((ext_akt_znacka != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[51] = ((global::Telvovio.General.GDbType)(ext_akt_znacka)).DbValue;
                }
                if ((barcode != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[52] = ((global::Telvovio.General.GDbType)(barcode)).DbValue;
                }
                if ((typ_duv_del_txt != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[53] = ((global::Telvovio.General.GDbType)(typ_duv_del_txt)).DbValue;
                }
                if ((ixp_tss != ((global::Telvovio.General.GString)(null)))) {
                    columnValuesArray[54] = ((global::Telvovio.General.GDbType)(ixp_tss)).DbValue;
                }
                ((global::System.Data.DataRow)(rowSeznamSouvisejicichDokumentuRow)).ItemArray = columnValuesArray;
                // The row joins the table only after all values are in place, so the column rules
                // are checked against the filled row and RowChanging and RowChanged fire with the
                // Add action.
                this.Rows.Add(rowSeznamSouvisejicichDokumentuRow);
                return rowSeznamSouvisejicichDokumentuRow;
            }
            
            /// <summary>
            /// Adds a new row with no values set, so every column keeps its default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuRow AddSeznamSouvisejicichDokumentuRow() {
                SeznamSouvisejicichDokumentuRow rowSeznamSouvisejicichDokumentuRow = ((SeznamSouvisejicichDokumentuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamSouvisejicichDokumentuRow);
                return rowSeznamSouvisejicichDokumentuRow;
            }
            
            /// <summary>
            /// Typed enumeration used by foreach over the table; it is virtual, and the non-generic
            /// interface method above does not call it, so an override changes only typed
            /// enumeration.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamSouvisejicichDokumentuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamSouvisejicichDokumentuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Typed table this row belongs to. It is cached once in the constructor so every
            /// property can use its column fields rather than look columns up by name.
            /// </summary>
            private SeznamSouvisejicichDokumentuDataTable tableSeznamSouvisejicichDokumentu;
            
            /// <summary>
            /// Only reachable through NewRowFromBuilder in this assembly, which is why this.Table
            /// is always the typed table at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamSouvisejicichDokumentuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamSouvisejicichDokumentu = ((SeznamSouvisejicichDokumentuDataTable)(this.Table));
            }

            /// <summary>
            /// Column 0, short, required. The getter hands the raw cell, which may be DBNull, to
            /// GInt16.Parse. The setter writes DBNull for null or an IsNull value, otherwise writes
            /// BaseValue only when it differs from the stored value. A skipped write raises no row
            /// events and leaves RowState unchanged. Every property below follows this pattern with
            /// its own type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_vpp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_vppColumn]);
                }
                set {
                    // The current cell is read first so both branches can compare against it.
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_vppColumn];
                    // Null and a value whose IsNull is true both mean no value. typ_vpp is
                    // required, so storing DBNull in a row that is in the table is refused by the
                    // column.
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        // Already DBNull: nothing is written, so no change event fires.
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_vppColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is the plain short that goes into the cell.
                    short __value = value.BaseValue;
                    // A current DBNull has type DBNull, not short, so the first test forces a
                    // write. For example, current 5 and value 5 write nothing, while current
                    // DBNull and value 5 write 5. The || short-circuits, so the cast to short
                    // never runs on DBNull.
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_vppColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 1, string, required, at most 12 characters; the GLength value 12 agrees with
            /// the MaxLength set in InitClass. The getter passes that MaxLength, cast to ushort,
            /// and true to GString.Parse together with the raw cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixp_1Column], (ushort)this.tableSeznamSouvisejicichDokumentu.ixp_1Column.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixp_1Column];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixp_1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    // For strings, != compares content, not references, so writing back an equal
                    // string read from the cell causes no write.
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixp_1Column] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 2, string, required, at most 12 characters; it follows the same pattern as
            /// ixp_1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixp_2Column], (ushort)this.tableSeznamSouvisejicichDokumentu.ixp_2Column.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixp_2Column];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixp_2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixp_2Column] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 3, short, required; it is read through GInt16.Parse and written only when the
            /// short changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.aktivitaColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.aktivitaColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.aktivitaColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 4, DateTime, required. The getter uses GDateTime.Parse, and the setter writes
            /// BaseValue, a System.DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamSouvisejicichDokumentu.dat_odColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.dat_odColumn];
                    if (((value == ((global::Telvovio.General.GDateTime)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.dat_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime __value = value.BaseValue;
                    // DateTime != compares ticks and ignores Kind, so a value that differs from
                    // the stored one only in Kind is not written.
                    if (((__current.GetType() != typeof(global::System.DateTime)) 
                                || (__value != ((global::System.DateTime)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.dat_odColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 5, string, may be DBNull, at most 254 characters; setting null clears it to
            /// DBNull without breaking a rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.poznamkaColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.poznamkaColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.poznamkaColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 6, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_agColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_agColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_agColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_agColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 7, string, may be DBNull, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString typ_ag_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_ag_txtColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.typ_ag_txtColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_ag_txtColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_ag_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_ag_txtColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 8, string, may be DBNull, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString typ_vpp_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_vpp_txtColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.typ_vpp_txtColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_vpp_txtColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_vpp_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_vpp_txtColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 9, string, required, at most 3 characters. GString.Parse receives 3 as the
            /// length, and a longer value set here is refused by the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(3, 0)]
            public global::Telvovio.General.GString zkr_ag {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.zkr_agColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.zkr_agColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.zkr_agColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.zkr_agColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.zkr_agColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 10, string, may be DBNull, at most 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(200, 0)]
            public global::Telvovio.General.GString nazev_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.nazev_rfColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.nazev_rfColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.nazev_rfColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.nazev_rfColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 11, DateTime, required; it uses the same DateTime comparison as dat_od, so a
            /// change only in Kind is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamSouvisejicichDokumentu.dat_zmenaColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.dat_zmenaColumn];
                    if (((value == ((global::Telvovio.General.GDateTime)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime __value = value.BaseValue;
                    if (((__current.GetType() != typeof(global::System.DateTime)) 
                                || (__value != ((global::System.DateTime)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.dat_zmenaColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 12, string, may be DBNull, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.nazevColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.nazevColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.nazevColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.nazevColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 13, short, required. This and the next four properties, s_orig, s_odes, s_sgn
            /// and s_fyz, all map to required short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_eleColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_eleColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_eleColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_eleColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 14, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_orig {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_origColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_origColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_origColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_origColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 15, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_odes {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_odesColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_odesColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_odesColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_odesColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 16, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_sgnColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_sgnColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_sgnColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_sgnColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 17, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_fyzColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_fyzColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_fyzColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_fyzColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 18, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag_doc {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_ag_docColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_ag_docColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_ag_docColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_ag_docColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 19, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.puvodColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.puvodColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.puvodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.puvodColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 20, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_schval {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_schvalColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_schvalColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_schvalColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_schvalColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 21, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_spisColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_spisColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_spisColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 22, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_cj {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.priz_cjColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.priz_cjColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.priz_cjColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.priz_cjColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 23, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.s_prijColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.s_prijColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.s_prijColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.s_prijColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 24, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.stav_pisColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.stav_pisColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.stav_pisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.stav_pisColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 25, string, may be DBNull, at most 255 characters, the largest length passed
            /// to GString.Parse in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(255, 0)]
            public global::Telvovio.General.GString typ_ag_doc_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_ag_doc_txtColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.typ_ag_doc_txtColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_ag_doc_txtColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_ag_doc_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_ag_doc_txtColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 26, string, required, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.zmenu_provColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.zmenu_provColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.zmenu_provColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 27, string, may be DBNull, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.akt_znackaColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.akt_znackaColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.akt_znackaColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 28, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.priz_spisColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.priz_spisColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.priz_spisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.priz_spisColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 29, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_kriz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.priz_krizColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.priz_krizColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.priz_krizColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.priz_krizColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 30, string, may be DBNull, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString priz_kriz_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.priz_kriz_txtColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.priz_kriz_txtColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.priz_kriz_txtColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.priz_kriz_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.priz_kriz_txtColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 31, short, required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_vazma {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.priz_vazmaColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.priz_vazmaColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.priz_vazmaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.priz_vazmaColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 32, string, at most 12 characters. Unlike the other 12-character columns it
            /// may be DBNull, so clearing it is allowed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixs_typColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.ixs_typColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixs_typColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixs_typColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixs_typColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 33, string, may be DBNull, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString nazev_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.nazev_typColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.nazev_typColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.nazev_typColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.nazev_typColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.nazev_typColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 34, string, may be DBNull, at most 10 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString smer {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.smerColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.smerColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.smerColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.smerColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.smerColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 35, string, required, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_vis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixp_visColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.ixp_visColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixp_visColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixp_visColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixp_visColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 36, string, may be DBNull, with no GLength attribute and no MaxLength set in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_dist {
                get {
                    // MaxLength is still -1 here, and with the default unchecked arithmetic
                    // (ushort)-1 is 65535, so GString.Parse receives 65535 as the length. The same
                    // holds for every string column from here on except ixp_spis_2.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.stav_distColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.stav_distColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.stav_distColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.stav_distColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.stav_distColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 37, string, may be DBNull, no length cap; the getter passes 65535 as
            /// described for stav_dist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_fun {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixs_funColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.ixs_funColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixs_funColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixs_funColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixs_funColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 38, short, required; it is the last short column in ordinal order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_epk {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamSouvisejicichDokumentu.priz_epkColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.priz_epkColumn];
                    if (((value == ((global::Telvovio.General.GInt16)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.priz_epkColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short __value = value.BaseValue;
                    if (((__current.GetType() != typeof(short)) 
                                || (__value != ((short)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.priz_epkColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 39, int, may be DBNull. It is read through GInt32.Parse, and the setter
            /// compares and writes a plain int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 el_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamSouvisejicichDokumentu.el_bitmapColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.el_bitmapColumn];
                    if (((value == ((global::Telvovio.General.GInt32)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.el_bitmapColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int __value = value.BaseValue;
                    // The same type test as for shorts, now against int. A current DBNull forces
                    // the write, and an equal int skips it.
                    if (((__current.GetType() != typeof(int)) 
                                || (__value != ((int)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.el_bitmapColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 40, int, may be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_entity_icoColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_entity_icoColumn];
                    if (((value == ((global::Telvovio.General.GInt32)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_entity_icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int __value = value.BaseValue;
                    if (((__current.GetType() != typeof(int)) 
                                || (__value != ((int)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_entity_icoColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 41, int, may be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 vlastnictvi_doruceni_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamSouvisejicichDokumentu.vlastnictvi_doruceni_icoColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.vlastnictvi_doruceni_icoColumn];
                    if (((value == ((global::Telvovio.General.GInt32)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.vlastnictvi_doruceni_icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int __value = value.BaseValue;
                    if (((__current.GetType() != typeof(int)) 
                                || (__value != ((int)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.vlastnictvi_doruceni_icoColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 42, int, may be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamSouvisejicichDokumentu.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.technicke_vlastnosti_icoColumn];
                    if (((value == ((global::Telvovio.General.GInt32)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.technicke_vlastnosti_icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int __value = value.BaseValue;
                    if (((__current.GetType() != typeof(int)) 
                                || (__value != ((int)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.technicke_vlastnosti_icoColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 43, int, may be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamSouvisejicichDokumentu.stav_zpracovani_icoColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.stav_zpracovani_icoColumn];
                    if (((value == ((global::Telvovio.General.GInt32)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.stav_zpracovani_icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int __value = value.BaseValue;
                    if (((__current.GetType() != typeof(int)) 
                                || (__value != ((int)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.stav_zpracovani_icoColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 44, int, may be DBNull; it is the last of the six int columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_pis_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamSouvisejicichDokumentu.stav_pis_bitmapColumn]);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.stav_pis_bitmapColumn];
                    if (((value == ((global::Telvovio.General.GInt32)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.stav_pis_bitmapColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int __value = value.BaseValue;
                    if (((__current.GetType() != typeof(int)) 
                                || (__value != ((int)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.stav_pis_bitmapColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 45, string, required, at most 12 characters. It is the only string column
            /// after ordinal 35 with a length cap, so its getter passes 12 rather than 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_spis_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixp_spis_2Column], (ushort)this.tableSeznamSouvisejicichDokumentu.ixp_spis_2Column.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixp_spis_2Column];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixp_spis_2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixp_spis_2Column] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 46, string, may be DBNull, no length cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString id_ext_arch {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.id_ext_archColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.id_ext_archColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.id_ext_archColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.id_ext_archColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.id_ext_archColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 47, string, may be DBNull, no length cap. The value is handled as text
            /// through GString, not as a date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString dat_prenosu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.dat_prenosuColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.dat_prenosuColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.dat_prenosuColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.dat_prenosuColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.dat_prenosuColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 48, string, may be DBNull, no length cap, handled as text like dat_prenosu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString dat_del {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.dat_delColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.dat_delColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.dat_delColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.dat_delColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.dat_delColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 49, string, may be DBNull, no length cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_duv_del {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_duv_delColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.typ_duv_delColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_duv_delColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_duv_delColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_duv_delColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 50, string, may be DBNull, no length cap, handled as text like dat_prenosu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString dat_skartace {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.dat_skartaceColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.dat_skartaceColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.dat_skartaceColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.dat_skartaceColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.dat_skartaceColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 51, string, may be DBNull, no length cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ext_akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ext_akt_znackaColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.ext_akt_znackaColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ext_akt_znackaColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ext_akt_znackaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ext_akt_znackaColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 52, string, may be DBNull, no length cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString barcode {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.barcodeColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.barcodeColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.barcodeColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.barcodeColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.barcodeColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 53, string, may be DBNull, no length cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_duv_del_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.typ_duv_del_txtColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.typ_duv_del_txtColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.typ_duv_del_txtColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.typ_duv_del_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.typ_duv_del_txtColumn] = __value;
                    }
                }
            }
            
            /// <summary>
            /// Column 54, the last ordinal: string, may be DBNull, no length cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp_tss {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamSouvisejicichDokumentu.ixp_tssColumn], (ushort)this.tableSeznamSouvisejicichDokumentu.ixp_tssColumn.MaxLength, true);
                }
                set {
                    object __current = this[this.tableSeznamSouvisejicichDokumentu.ixp_tssColumn];
                    if (((value == ((global::Telvovio.General.GString)(null))) || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((__current != global::System.DBNull.Value)) {
                            this[this.tableSeznamSouvisejicichDokumentu.ixp_tssColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string __value = value.BaseValue;
                    if (((__current.GetType() != typeof(string)) 
                                || (__value != ((string)(__current))))) {
                        this[this.tableSeznamSouvisejicichDokumentu.ixp_tssColumn] = __value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Argument object for the four typed row events. The row and the action are fixed at
        /// construction and exposed read-only, so one instance describes exactly one notification.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamSouvisejicichDokumentuRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The typed row taken from DataRowChangeEventArgs.Row by the table's On... overrides.
            /// </summary>
            private SeznamSouvisejicichDokumentuRow eventRow;
            /// <summary>
            /// The DataRowAction copied from the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuRowChangeEvent(SeznamSouvisejicichDokumentuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSouvisejicichDokumentuRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Column ordinals as int. Each member equals the position its column gets in InitClass and
        /// its slot in columnValuesArray; for example, typ_ag_doc=18 matches the eighteenth slot
        /// counted from zero.
        /// </summary>
        public enum ColSeznamSouvisejicichDokumentu : int {
            typ_vpp=0,
            ixp_1=1,
            ixp_2=2,
            aktivita=3,
            dat_od=4,
            poznamka=5,
            typ_ag=6,
            typ_ag_txt=7,
            typ_vpp_txt=8,
            zkr_ag=9,
            nazev_rf=10,
            dat_zmena=11,
            nazev=12,
            s_ele=13,
            s_orig=14,
            s_odes=15,
            s_sgn=16,
            s_fyz=17,
            typ_ag_doc=18,
            puvod=19,
            s_schval=20,
            typ_spis=21,
            priz_cj=22,
            s_prij=23,
            stav_pis=24,
            typ_ag_doc_txt=25,
            zmenu_prov=26,
            akt_znacka=27,
            priz_spis=28,
            priz_kriz=29,
            priz_kriz_txt=30,
            priz_vazma=31,
            ixs_typ=32,
            nazev_typ=33,
            smer=34,
            ixp_vis=35,
            stav_dist=36,
            ixs_fun=37,
            priz_epk=38,
            el_bitmap=39,
            typ_entity_ico=40,
            vlastnictvi_doruceni_ico=41,
            technicke_vlastnosti_ico=42,
            stav_zpracovani_ico=43,
            stav_pis_bitmap=44,
            ixp_spis_2=45,
            id_ext_arch=46,
            dat_prenosu=47,
            dat_del=48,
            typ_duv_del=49,
            dat_skartace=50,
            ext_akt_znacka=51,
            barcode=52,
            typ_duv_del_txt=53,
            /// <summary>
            /// Highest member, one less than the 55 columns; a new column added at the end would
            /// take 55.
            /// </summary>
            ixp_tss=54,
        }
        
        /// <summary>
        /// Represents the method that will handle the   event of a .
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamSouvisejicichDokumentuRowChangeEventHandler(object sender, SeznamSouvisejicichDokumentuRowChangeEvent e);

        /// <summary>
        /// Hides DataSet.Tables only to mark it Hidden to designer serialization. Reads pass
        /// straight to base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get { return base.Tables; }
        }

        /// <summary>
        /// Same for Relations: Hidden to designer serialization, with reads passing to
        /// base.Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get { return base.Relations; }
        }

        /// <summary>
        /// Backing field for SchemaSerializationMode, starting at IncludeSchema. Clone copies it to
        /// the clone.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }
        /// <summary>
        /// Typed reference to the single table. InitClass sets it, and InitVars resets it by name
        /// from base.Tables, so it becomes null once that table has been removed.
        /// </summary>
        private SeznamSouvisejicichDokumentuDataTable tableSeznamSouvisejicichDokumentu;

        /// <summary>
        /// Returns the cached field. Content visibility lets a designer serialize the table's
        /// contents, while Browsable(false) keeps it off property grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamSouvisejicichDokumentuDataTable SeznamSouvisejicichDokumentu {
            get {
                return this.tableSeznamSouvisejicichDokumentu;
            }
        }

        /// <summary>
        /// BeginInit, InitClass and EndInit build the schema. SchemaChanged is hooked to both
        /// collections after InitClass, so adding the table there does not trigger it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamSouvisejicichDokumentuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Serialization constructor. Binary data and XML-schema data take different paths, and
        /// both end with the SchemaChanged handler attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamSouvisejicichDokumentuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payloads already restored the tables through the base constructor.
            // InitVars(false) binds only the table field, because the table's own serialization
            // constructor has already bound its columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler0 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler0;
                this.Relations.CollectionChanged += schemaChangedHandler0;
                return;
            }
            // Non-binary payloads carry the schema as an XML string stored under the key
            // XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is read into a plain DataSet first, and the typed
            // table is then rebuilt from it.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table with this exact name becomes the typed table. Any other tables in
                // the schema come in through Merge as plain DataTables.
                if ((ds.Tables["SeznamSouvisejicichDokumentu"] != null)) {
                    base.Tables.Add(new SeznamSouvisejicichDokumentuDataTable(ds.Tables["SeznamSouvisejicichDokumentu"]));
                }
                // DataSet-level settings are copied from the schema before merging, so the merged
                // tables inherit them.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the source columns into the typed
                // table, which has none yet, and adds any missing tables. InitVars then binds the
                // table and column fields to the result.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the schema string is read into this DataSet directly.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only now, once the schema is in place to receive it.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// Lets the DataSet base build the typed schema by running the same BeginInit, InitClass
        /// and EndInit sequence as the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone creates an instance of this type and copies the schema into it. InitVars then
        /// binds the clone's table and column fields to the clone's own objects, and the schema
        /// serialization mode is carried across as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamSouvisejicichDokumentuDataSet cln = ((SeznamSouvisejicichDokumentuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing Tables, since InitClass
        /// recreates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps Relations out of designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the DataSet from XML when it is used through XML serialization. It chooses the
        /// path from the schema serialization mode found in the reader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears tables and relations, including the typed table from InitClass, so
                // the typed table is rebuilt from the incoming XML by the steps below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // As in the serialization constructor, only the table of this exact name is
                // wrapped in the typed class, and other tables arrive through Merge.
                if ((ds.Tables["SeznamSouvisejicichDokumentu"] != null)) {
                    base.Tables.Add(new SeznamSouvisejicichDokumentuDataTable(ds.Tables["SeznamSouvisejicichDokumentu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the XML is read into the existing schema, and InitVars rebinds the
                // fields in case the tables changed.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Returns the DataSet schema as an XmlSchema object by writing it to memory and parsing it
        /// back. Both static schema providers call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; without this the reader would start at the end and find no
            // schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Binds the typed table field and, when initTable is true, the table's column fields.
        /// base.UpdateFromNamespace(true) runs on every call, whatever initTable is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // null if no table of that name exists. A table of that name that is not the typed
            // class would make this cast throw.
            this.tableSeznamSouvisejicichDokumentu = ((SeznamSouvisejicichDokumentuDataTable)(base.Tables["SeznamSouvisejicichDokumentu"]));
            if ((initTable == true)) {
                if ((this.tableSeznamSouvisejicichDokumentu != null)) {
                    this.tableSeznamSouvisejicichDokumentu.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the DataSet name, namespace and locale, and creates the one typed table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamSouvisejicichDokumentuDataSet";
            this.Prefix = "";
            // The namespace set here is the value the two static schema providers read from a
            // fresh instance for the namespace attribute and the xs:any namespace.
            this.Namespace = "http://www.datasets.example/TR/data/Wfl.SeznamSouvisejicichDokumentu/1.0";
            // Locale is fixed to en-US rather than taken from the current culture; the tables
            // inherit it for culture-sensitive comparison and sorting.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // Constraint checking is on from the start.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds its columns, so the table is complete when it is
            // added.
            this.tableSeznamSouvisejicichDokumentu = new SeznamSouvisejicichDokumentuDataTable();
            this.Tables.Add(this.tableSeznamSouvisejicichDokumentu);
            // The three m_ fields belong to the GDataSet base and are set last, after the table
            // exists.
            this.m_ixsxme = "Wfl.SeznamSouvisejicichDokumentu";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
		/// <summary>
		/// Returning false keeps designer serialization from writing the table property.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeSeznamSouvisejicichDokumentu() {
        	return false;
        }
		/// <summary>
		/// Only removals matter, because they may take away the typed table; InitVars then finds no
		/// table and leaves the field null. Additions are ignored.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns the XML schema type that XmlSchemaProviderAttribute names for the DataSet class:
        /// a sequence holding one wildcard in the DataSet namespace. It registers the DataSet
        /// schema in xs using the same byte comparison as GetTypedTableSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamSouvisejicichDokumentuDataSet ds = new SeznamSouvisejicichDokumentuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard takes its namespace from a fresh instance, so it always matches the
            // namespace that InitClass sets.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The full schema comes from the same fresh instance. The comparison below keeps xs
            // from getting a second copy.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when xs already has a schema for this target namespace.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate so the lengths compared below
                        // belong to that candidate alone.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop advances both streams through ReadByte while bytes
                            // match and s1 has bytes left.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding the schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit, including the early return.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was new or no candidate matched; the schema is added
            // once.
            xs.Add(dsSchema);
            return type;
        }
    }
}

#pragma warning restore 1591
