/*
 * Holds a typed DataSet with one table, Seznam, of 24 columns, whose rows expose each column as a
 * property that converts between the stored value and a G-prefixed wrapper type. The dataset's
 * InitClass creates a SeznamDataTable, whose own InitClass adds the columns and caches them in
 * fields. After cloning, deserialization or removal of a table, InitVars looks the table and its
 * columns up again by name, so the cached references match the live objects. Rows are made only
 * through NewRowFromBuilder, as SeznamRow, so the event overrides and the indexer can cast them.
 * The static schema methods register the dataset's XSD with a schema set.
 */
namespace Telvovio.Iissp.Interface {
    using System;
    using System.Collections;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;

    /// <summary>
    ///Represents a strongly-typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSspshdpDataSet")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSspshdpDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        

        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it, and InitVars resets it by
        /// looking the name up in base.Tables, so it is null whenever no table named Seznam is in
        /// the collection, for example after SchemaChanged reacts to its removal.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<SeznamRow> {
            #region private fields

            /// <summary>
            /// Each column field is set twice over a table's life: InitClass creates the column and
            /// stores it, and InitVars replaces it with the column of the same name found in
            /// base.Columns. The xxxColumn properties and every SeznamRow accessor read these
            /// fields, and indexing a row with a column object that belongs to another table
            /// throws, so the fields must always point at this table's own columns.
            /// </summary>
            private System.Data.DataColumn columnixs_hpr;
            private System.Data.DataColumn columnid_hdr;
            private System.Data.DataColumn columnid_hdr_ris;
            private System.Data.DataColumn columnid_volani_ssp;
            private System.Data.DataColumn columnpriz_nas_id;
            private System.Data.DataColumn columntyp_rezsp;
            private System.Data.DataColumn columndruh_rezsp;
            private System.Data.DataColumn columns_rezsp;
            private System.Data.DataColumn columndokl_puv_cis;
            private System.Data.DataColumn columndat_rad_iissp;
            private System.Data.DataColumn columnpoznamka;
            private System.Data.DataColumn columnpopis;
            private System.Data.DataColumn columncislo_vz_ca;
            private System.Data.DataColumn columnpriz_pfk;
            private System.Data.DataColumn columnpriz_inkaso;
            private System.Data.DataColumn columnbu_vl;
            private System.Data.DataColumn columnbu_ci;
            private System.Data.DataColumn columnsk_ci;
            private System.Data.DataColumn columnvs;
            private System.Data.DataColumn columnss;
            private System.Data.DataColumn columndat_dotaz;
            private System.Data.DataColumn columnaktivita;
            private System.Data.DataColumn columndat_zmena;
            private System.Data.DataColumn columnzmenu_prov;

            #endregion

            #region public data access to columns

            /// <summary>
            /// The column properties below only hand out the cached fields and do no lookup. What
            /// they return is whatever InitClass or the latest InitVars stored; a table built by
            /// the internal copy constructor holds nulls here until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_hprColumn {
                get {
                    return this.columnixs_hpr;
                }
            }
            
            /// <summary>
            /// id_hdrColumn is one of the two int columns; rows read it through GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn id_hdrColumn {
                get {
                    return this.columnid_hdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn id_hdr_risColumn {
                get {
                    return this.columnid_hdr_ris;
                }
            }
            
            /// <summary>
            /// id_volani_sspColumn is the other int column and is paired with GInt32 on the row,
            /// like id_hdr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn id_volani_sspColumn {
                get {
                    return this.columnid_volani_ssp;
                }
            }
            
            /// <summary>
            /// priz_nas_idColumn is typed short, as are typ_rezsp, s_rezsp and aktivita, so it can
            /// only hold values from -32768 to 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn priz_nas_idColumn {
                get {
                    return this.columnpriz_nas_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_rezspColumn {
                get {
                    return this.columntyp_rezsp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn druh_rezspColumn {
                get {
                    return this.columndruh_rezsp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_rezspColumn {
                get {
                    return this.columns_rezsp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dokl_puv_cisColumn {
                get {
                    return this.columndokl_puv_cis;
                }
            }
            
            /// <summary>
            /// dat_rad_iisspColumn stores System.DateTime, although the row property built on it
            /// exposes a GDate rather than a GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_rad_iisspColumn {
                get {
                    return this.columndat_rad_iissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn cislo_vz_caColumn {
                get {
                    return this.columncislo_vz_ca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn priz_pfkColumn {
                get {
                    return this.columnpriz_pfk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn priz_inkasoColumn {
                get {
                    return this.columnpriz_inkaso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vsColumn {
                get {
                    return this.columnvs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ssColumn {
                get {
                    return this.columnss;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_dotazColumn {
                get {
                    return this.columndat_dotaz;
                }
            }
            
            /// <summary>
            /// aktivitaColumn is the last of the four short columns, at index 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            /// zmenu_provColumn is the last column, index 23, which matches the last slot of the
            /// 24-entry array in AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            #endregion

            #region indexer
            /// <summary>
            /// Count and the indexer use the Rows property declared further down, which wraps
            /// base.Rows in a new GDataRowCollection on every access, instead of reaching base.Rows
            /// directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The row is cast to SeznamRow. The cast holds because DataTable makes its rows
            /// through NewRowFromBuilder, which this table overrides to return SeznamRow. Index 0
            /// is the first row in collection order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            #endregion

            #region public event handlers

            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides further down
            /// raise each one after the matching base handler, wrapping the row and action in a
            /// SeznamRowChangeEvent. Changing and Deleting fire before the change or delete takes
            /// effect; Changed and Deleted fire after it.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            #endregion

            #region constructors

            /// <summary>
            /// Builds a fresh table named Seznam. InitClass runs between BeginInit and EndInit, the
            /// ISupportInitialize bracket that DataTable offers around setup, and creates all 24
            /// columns and their fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a table read by a plain DataSet. No columns or
            /// rows are copied here: the callers add this table to the typed dataset, let Merge
            /// bring in columns and data, and then call InitVars to bind the fields. The source
            /// table must belong to a DataSet, because table.DataSet is dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are taken over only where the source table
                // overrides its DataSet's value. When they match, this table keeps inheriting them
                // from the DataSet it joins. Locales are compared by their names, so en-US against
                // en-US counts as equal.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base restores the table from the stream, and
            /// InitVars then binds the column fields by name, because InitClass does not run on
            /// this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) 
                    : base(info, context) {
                this.InitVars();
            }
            
            #endregion
            
            /// <summary>
            /// Adds a row that NewSeznamRow created and the caller filled. Like every other add in
            /// this class, it goes through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            #region override interfaces

            /// <summary>
            /// Non-generic enumeration also takes its enumerator from the Rows wrapper rather than
            /// from base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            #endregion

            #region override CreateInstance
            /// <summary>
            /// base.Clone builds the copy through CreateInstance and gives it this table's columns.
            /// InitVars then binds the copy's column fields by name to the columns the copy
            /// actually holds, so its accessors do not use column objects of another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base calls this when it needs a new empty instance of this type, as Clone does.
            /// It runs the public constructor, so the returned instance starts with the InitClass
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            #endregion

            #region internal initializer
            /// <summary>
            /// Rebinds each cached column field to the column with that name in base.Columns. A
            /// name that is not present yields null, leaving that field null, so these names must
            /// match exactly the ones InitClass uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_hpr = base.Columns["ixs_hpr"];
                this.columnid_hdr = base.Columns["id_hdr"];
                this.columnid_hdr_ris = base.Columns["id_hdr_ris"];
                this.columnid_volani_ssp = base.Columns["id_volani_ssp"];
                this.columnpriz_nas_id = base.Columns["priz_nas_id"];
                this.columntyp_rezsp = base.Columns["typ_rezsp"];
                this.columndruh_rezsp = base.Columns["druh_rezsp"];
                this.columns_rezsp = base.Columns["s_rezsp"];
                this.columndokl_puv_cis = base.Columns["dokl_puv_cis"];
                this.columndat_rad_iissp = base.Columns["dat_rad_iissp"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnpopis = base.Columns["popis"];
                this.columncislo_vz_ca = base.Columns["cislo_vz_ca"];
                this.columnpriz_pfk = base.Columns["priz_pfk"];
                this.columnpriz_inkaso = base.Columns["priz_inkaso"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnvs = base.Columns["vs"];
                this.columnss = base.Columns["ss"];
                this.columndat_dotaz = base.Columns["dat_dotaz"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }

            #endregion
            
            #region InitClass
            /// <summary>
            /// Creates the 24 columns in a fixed order, each mapped as an XML element with no
            /// expression. This order defines the column indexes that the 24-slot array in
            /// AddSeznamRow and the ColSeznam enum follow; for example, index 18 is vs. No
            /// MaxLength, AllowDBNull or DefaultValue is set, so every column keeps the DataColumn
            /// defaults: MaxLength -1, nulls allowed, DBNull as default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_hpr = new System.Data.DataColumn("ixs_hpr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_hpr);
                this.columnid_hdr = new System.Data.DataColumn("id_hdr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr);
                this.columnid_hdr_ris = new System.Data.DataColumn("id_hdr_ris", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr_ris);
                this.columnid_volani_ssp = new System.Data.DataColumn("id_volani_ssp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_volani_ssp);
                // Four columns are short (priz_nas_id, typ_rezsp, s_rezsp, aktivita), two are int
                // (id_hdr, id_volani_ssp), three are DateTime, and the other fifteen are string.
                this.columnpriz_nas_id = new System.Data.DataColumn("priz_nas_id", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nas_id);
                this.columntyp_rezsp = new System.Data.DataColumn("typ_rezsp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_rezsp);
                this.columndruh_rezsp = new System.Data.DataColumn("druh_rezsp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_rezsp);
                this.columns_rezsp = new System.Data.DataColumn("s_rezsp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_rezsp);
                this.columndokl_puv_cis = new System.Data.DataColumn("dokl_puv_cis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndokl_puv_cis);
                // All three date columns store System.DateTime. The row layer wraps this one as
                // GDate, and dat_dotaz and dat_zmena as GDateTime.
                this.columndat_rad_iissp = new System.Data.DataColumn("dat_rad_iissp", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_rad_iissp);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columncislo_vz_ca = new System.Data.DataColumn("cislo_vz_ca", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_vz_ca);
                this.columnpriz_pfk = new System.Data.DataColumn("priz_pfk", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pfk);
                this.columnpriz_inkaso = new System.Data.DataColumn("priz_inkaso", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_inkaso);
                this.columnbu_vl = new System.Data.DataColumn("bu_vl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnbu_ci = new System.Data.DataColumn("bu_ci", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnsk_ci = new System.Data.DataColumn("sk_ci", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnvs = new System.Data.DataColumn("vs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvs);
                this.columnss = new System.Data.DataColumn("ss", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnss);
                this.columndat_dotaz = new System.Data.DataColumn("dat_dotaz", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dotaz);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
            }
            #endregion
            
            #region NewSeznamRow method

            /// <summary>
            /// Creates a detached SeznamRow with every column at its default, DBNull for the
            /// InitClass columns. The row is not in the table until it is passed to AddSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            #endregion
                
            #region NewRowFromBuilder
            /// <summary>
            /// DataTable calls this whenever it makes a row, so every row of this table is a
            /// SeznamRow. The builder ties the row to this table, and the SeznamRow constructor
            /// then caches that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            #endregion

            #region OnRowChanged
            /// <summary>
            /// Each of the four event overrides calls the base first, so the standard RowChanged
            /// handlers run before the typed SeznamRowChanged event. The null check skips creating
            /// the event object when nothing has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            #endregion
            
            #region OnRowChanging
            /// <summary>
            /// Uses the same cast to SeznamRow as OnRowChanged. e.Action tells subscribers what
            /// kind of change is under way, such as an add, a change or a commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            #endregion
            
            #region OnRowDeleted
            /// <summary>
            /// Raised after a delete. The row passed along is in the Deleted state, so its current
            /// values can no longer be read, and the typed getters on it would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            #endregion
            
            #region OnRowDeleting
            /// <summary>
            /// Raised before the delete takes effect, while the row's values can still be read
            /// through the SeznamRow properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            #endregion

            #region RemoveSeznamRow
            /// <summary>
            /// Removes the row through the Rows wrapper instead of calling Delete on the row
            /// itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            #endregion
            
            #region GetSchema
            /// <summary>
            /// Schema provider named in this table's class attribute. It returns a complex type for
            /// this table's XML form and makes sure the dataset's schema is in xs. A throwaway
            /// GSspshdpDataSet supplies the namespace and the full XSD.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSspshdpDataSet ds = new GSspshdpDataSet();
                // First particle: any number of elements from the XML Schema namespace, from 0 up
                // to unbounded (written as decimal.MaxValue). They are processed laxly, that is,
                // validated only where a declaration for them is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: at least one element from the diffgram namespace, with
                // MinOccurs 1 and MaxOccurs left at its default of 1, also processed laxly.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attributes name the dataset namespace and the table class.
                // tableTypeName is the literal string SeznamDataTable, so renaming the class means
                // changing this string as well.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset's XSD is added to xs only if no schema already registered for the
                // same target namespace writes out to identical bytes. Calling this for several
                // tables, or several times, therefore does not register the same schema twice.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds this schema written out once. s2 is emptied with SetLength(0) and
                    // refilled for each candidate in the loop, so one buffer serves every
                    // comparison.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are treated as different without being
                            // read. For equal lengths, both streams are rewound to 0 and read byte
                            // by byte in step.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop has an empty body: its condition reads one byte from
                                // each stream per pass and stops at the first unequal pair or when
                                // s1 runs out.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the type is
                                // returned without adding the schema; the finally block still
                                // closes both streams.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every path that leaves the try block,
                        // including the early return of type.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs holds no schema for this target namespace, or none of the ones
                // it holds matched.
                xs.Add(dsSchema);
                return type;
            }
            #endregion

            /// <summary>
            /// Hides DataTable.Rows: each read wraps base.Rows in a new
            /// GDataRowCollection&lt;SeznamRow&gt;. Inside this class, every use of this.Rows
            /// (Count, the indexer, the add and remove methods and both enumerators) goes through
            /// this property and not through base.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows { get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); } }

            /// <summary>
            /// Builds a row from up to 24 wrapped values in column order, adds it to the table and
            /// returns it. Each non-null argument contributes its DbValue. A null argument leaves
            /// its slot null, which ItemArray reads as no value given, so that column keeps what
            /// NewRow gave it: DBNull for the InitClass columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_hpr, Telvovio.General.GInt32 id_hdr, Telvovio.General.GString id_hdr_ris, Telvovio.General.GInt32 id_volani_ssp, Telvovio.General.GInt16 priz_nas_id, Telvovio.General.GInt16 typ_rezsp, Telvovio.General.GString druh_rezsp, Telvovio.General.GInt16 s_rezsp, Telvovio.General.GString dokl_puv_cis, Telvovio.General.GDate dat_rad_iissp, Telvovio.General.GString poznamka, Telvovio.General.GString popis, Telvovio.General.GString cislo_vz_ca, Telvovio.General.GString priz_pfk, Telvovio.General.GString priz_inkaso, Telvovio.General.GString bu_vl, Telvovio.General.GString bu_ci, Telvovio.General.GString sk_ci, Telvovio.General.GString vs, Telvovio.General.GString ss, Telvovio.General.GDateTime dat_dotaz, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array size and slot numbers mirror InitClass's column order, and ItemArray
                // rejects an array longer than the column count. For example, dat_rad_iissp goes
                // to slot 9 and zmenu_prov to slot 23.
                object[] columnValuesArray = new object[24];
                // Each argument is compared with a null of its own wrapper type, so the ==
                // operator of that type decides what counts as null. Only then is the argument
                // cast to GDbType so that DbValue can be read.
                if ((ixs_hpr != (Telvovio.General.GString)null)) {
                    columnValuesArray[0] = ((Telvovio.General.GDbType)ixs_hpr).DbValue;
                }
                if ((id_hdr != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)id_hdr).DbValue;
                }
                if ((id_hdr_ris != (Telvovio.General.GString)null)) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)id_hdr_ris).DbValue;
                }
                if ((id_volani_ssp != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[3] = ((Telvovio.General.GDbType)id_volani_ssp).DbValue;
                }
                if ((priz_nas_id != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[4] = ((Telvovio.General.GDbType)priz_nas_id).DbValue;
                }
                if ((typ_rezsp != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[5] = ((Telvovio.General.GDbType)typ_rezsp).DbValue;
                }
                if ((druh_rezsp != (Telvovio.General.GString)null)) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)druh_rezsp).DbValue;
                }
                if ((s_rezsp != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[7] = ((Telvovio.General.GDbType)s_rezsp).DbValue;
                }
                if ((dokl_puv_cis != (Telvovio.General.GString)null)) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)dokl_puv_cis).DbValue;
                }
                // The GDate argument fills the DateTime column at slot 9 through the same DbValue
                // path that the string and integer wrappers use.
                if ((dat_rad_iissp != (Telvovio.General.GDate)null)) {
                    columnValuesArray[9] = ((Telvovio.General.GDbType)dat_rad_iissp).DbValue;
                }
                if ((poznamka != (Telvovio.General.GString)null)) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)poznamka).DbValue;
                }
                if ((popis != (Telvovio.General.GString)null)) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)popis).DbValue;
                }
                if ((cislo_vz_ca != (Telvovio.General.GString)null)) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)cislo_vz_ca).DbValue;
                }
                if ((priz_pfk != (Telvovio.General.GString)null)) {
                    columnValuesArray[13] = ((Telvovio.General.GDbType)priz_pfk).DbValue;
                }
                if ((priz_inkaso != (Telvovio.General.GString)null)) {
                    columnValuesArray[14] = ((Telvovio.General.GDbType)priz_inkaso).DbValue;
                }
                if ((bu_vl != (Telvovio.General.GString)null)) {
                    columnValuesArray[15] = ((Telvovio.General.GDbType)bu_vl).DbValue;
                }
                if ((bu_ci != (Telvovio.General.GString)null)) {
                    columnValuesArray[16] = ((Telvovio.General.GDbType)bu_ci).DbValue;
                }
                if ((sk_ci != (Telvovio.General.GString)null)) {
                    columnValuesArray[17] = ((Telvovio.General.GDbType)sk_ci).DbValue;
                }
                if ((vs != (Telvovio.General.GString)null)) {
                    columnValuesArray[18] = ((Telvovio.General.GDbType)vs).DbValue;
                }
                if ((ss != (Telvovio.General.GString)null)) {
                    columnValuesArray[19] = ((Telvovio.General.GDbType)ss).DbValue;
                }
                // dat_dotaz at slot 20 and dat_zmena at slot 22 take GDateTime arguments, while
                // slot 21 between them takes the GInt16 aktivita.
                if ((dat_dotaz != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[20] = ((Telvovio.General.GDbType)dat_dotaz).DbValue;
                }
                if ((aktivita != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[21] = ((Telvovio.General.GDbType)aktivita).DbValue;
                }
                if ((dat_zmena != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[22] = ((Telvovio.General.GDbType)dat_zmena).DbValue;
                }
                if ((zmenu_prov != (Telvovio.General.GString)null)) {
                    columnValuesArray[23] = ((Telvovio.General.GDbType)zmenu_prov).DbValue;
                }
                // All columns are filled in one assignment, before the row is added to the table.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The add goes through the Rows wrapper. The filled row is returned so the caller
                // can keep working with it.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generic enumeration over the Rows wrapper. foreach over the table picks this public
            /// method, so the loop variable is typed SeznamRow. The method is virtual, so a
            /// subclass can replace it.
            /// </summary>
            public virtual IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }

        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Each SeznamRow caches its table, cast to SeznamDataTable, so every property can
            /// reach its column through the table's column field. Each getter reads this[column]
            /// and parses it into a wrapper. Each setter writes only when the value would actually
            /// change.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder, and base(rb) sets Table
            /// before this line runs, so the cast succeeds for rows of SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// ixs_hpr maps to column index 0, and its getter and setter set the pattern that every
            /// property below follows, varying only the wrapper type, the column and the compared
            /// base type. On a row in the Deleted state, both the getter and the setter throw,
            /// because each starts by reading this[column].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_hpr {
                get {
                    // GString.Parse receives the raw value, which is DBNull when the column is
                    // empty, together with the column's MaxLength cast to ushort. With the default
                    // MaxLength of -1, the cast gives 65535 in the default unchecked context.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_hprColumn], (ushort)this.tableSeznam.ixs_hprColumn.MaxLength, true);
                }
                set {
                    // The current value is read before anything is decided, so the write happens
                    // only when the stored value differs. Setting the same value again never calls
                    // the row indexer, so the setter causes no change events and no change of row
                    // state.
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.ixs_hprColumn];
                    // A null wrapper and a wrapper whose IsNull is true both mean DBNull. The null
                    // test comes first, so IsNull is never read on a null reference. If the column
                    // already holds DBNull, nothing is written.
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_hprColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // A non-null value is compared with the stored object, first by runtime
                        // type and then by value. Stored DBNull fails the type test, so setting
                        // "X" on an empty column writes it. Stored "X" against a new "X" is equal
                        // under ordinal ==, so nothing is written, while "x" against "X" is
                        // written.
                        string value_BaseValue = value.BaseValue;
                        // The type test comes first and the || short-circuits, so the (string)
                        // cast is never tried on DBNull.
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            // BaseValue, not the wrapper, is what goes into the row, so the column
                            // holds a plain string.
                            this[this.tableSeznam.ixs_hprColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_hdr is column 1. GInt32.Parse turns the stored int or DBNull into a GInt32, with
            /// no length argument because the column is not a string. The setter compares as int:
            /// writing 7 over a stored 7 is skipped, and 7 over DBNull is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_hdr {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_hdrColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.id_hdrColumn];
                    if ((value == (Telvovio.General.GInt32)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int value_BaseValue = value.BaseValue;
                        // Checking for typeof(int) first keeps the unboxing cast from running on
                        // DBNull, which would throw InvalidCastException.
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(int)) 
                                    || (!(value_BaseValue == ((int)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.id_hdrColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_hdr_ris is column 2, a string column handled exactly like ixs_hpr, whereas id_hdr
            /// next to it is an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_hdr_ris {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_hdr_risColumn], (ushort)this.tableSeznam.id_hdr_risColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.id_hdr_risColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdr_risColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.id_hdr_risColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_volani_ssp is column 3, the second int column, and behaves like id_hdr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_volani_ssp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_volani_sspColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.id_volani_sspColumn];
                    if ((value == (Telvovio.General.GInt32)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_volani_sspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(int)) 
                                    || (!(value_BaseValue == ((int)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.id_volani_sspColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_nas_id is column 4, an Int16 property. GInt16.BaseValue is a short, so the
            /// values this setter can write span -32768 to 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_nas_id {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nas_idColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.priz_nas_idColumn];
                    if ((value == (Telvovio.General.GInt16)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nas_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // As with the int columns, the typeof(short) check short-circuits before
                        // the unboxing cast, so a stored DBNull leads to a write instead of an
                        // InvalidCastException.
                        short value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(short)) 
                                    || (!(value_BaseValue == ((short)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.priz_nas_idColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_rezsp is column 5, another short column read through GInt16.Parse and written
            /// with the same comparison as priz_nas_id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_rezsp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_rezspColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.typ_rezspColumn];
                    if ((value == (Telvovio.General.GInt16)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(short)) 
                                    || (!(value_BaseValue == ((short)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.typ_rezspColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// druh_rezsp is column 6, a string column. Its getter passes MaxLength to
            /// GString.Parse like the other string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString druh_rezsp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.druh_rezspColumn], (ushort)this.tableSeznam.druh_rezspColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.druh_rezspColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.druh_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.druh_rezspColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// s_rezsp is column 7, the third short column. ColSeznam.s_rezsp has the same ordinal,
            /// 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_rezsp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_rezspColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.s_rezspColumn];
                    if ((value == (Telvovio.General.GInt16)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(short)) 
                                    || (!(value_BaseValue == ((short)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.s_rezspColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dokl_puv_cis is column 8, a string column that follows the ixs_hpr pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString dokl_puv_cis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.dokl_puv_cisColumn], (ushort)this.tableSeznam.dokl_puv_cisColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.dokl_puv_cisColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dokl_puv_cisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.dokl_puv_cisColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_rad_iissp is column 9. The column stores DateTime, but the property exposes
            /// GDate, whose BaseValue is a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_rad_iissp {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_rad_iisspColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.dat_rad_iisspColumn];
                    if ((value == (Telvovio.General.GDate)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_rad_iisspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value_BaseValue = value.BaseValue;
                        // DateTime == compares ticks and ignores Kind, so a value that differs
                        // from the stored one only in Kind counts as unchanged and is not written.
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(System.DateTime)) 
                                    || (!(value_BaseValue == ((System.DateTime)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.dat_rad_iisspColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// poznamka is column 10, a string column; like the others, it is written only when the
            /// value really changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.poznamkaColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.poznamkaColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// popis is column 11, a string column with the same null and comparison rules as
            /// ixs_hpr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.popisColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.popisColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cislo_vz_ca is column 12, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cislo_vz_ca {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cislo_vz_caColumn], (ushort)this.tableSeznam.cislo_vz_caColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.cislo_vz_caColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cislo_vz_caColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.cislo_vz_caColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_pfk is column 13, a string column, even though some of the neighbouring columns
            /// hold numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_pfk {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_pfkColumn], (ushort)this.tableSeznam.priz_pfkColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.priz_pfkColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_pfkColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.priz_pfkColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_inkaso is column 14, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_inkaso {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_inkasoColumn], (ushort)this.tableSeznam.priz_inkasoColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.priz_inkasoColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_inkasoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.priz_inkasoColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// bu_vl is column 15, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString bu_vl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_vlColumn], (ushort)this.tableSeznam.bu_vlColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.bu_vlColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.bu_vlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.bu_vlColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// bu_ci is column 16, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString bu_ci {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_ciColumn], (ushort)this.tableSeznam.bu_ciColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.bu_ciColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.bu_ciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.bu_ciColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sk_ci is column 17, a string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sk_ci {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_ciColumn], (ushort)this.tableSeznam.sk_ciColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.sk_ciColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.sk_ciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.sk_ciColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// vs is column 18, matching slot 18 in AddSeznamRow and ColSeznam.vs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.vsColumn], (ushort)this.tableSeznam.vsColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.vsColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.vsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.vsColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ss is column 19, the last string column before the date and short columns that
            /// follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ss {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ssColumn], (ushort)this.tableSeznam.ssColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.ssColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ssColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.ssColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_dotaz is column 20, wrapped as GDateTime. Its setter compares DateTime values
            /// with the same Kind-insensitive == as dat_rad_iissp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_dotaz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_dotazColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.dat_dotazColumn];
                    if ((value == (Telvovio.General.GDateTime)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_dotazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(System.DateTime)) 
                                    || (!(value_BaseValue == ((System.DateTime)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.dat_dotazColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita is column 21, the last short column, read through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.aktivitaColumn];
                    if ((value == (Telvovio.General.GInt16)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(short)) 
                                    || (!(value_BaseValue == ((short)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.aktivitaColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena is column 22, the second GDateTime property. An empty column reads back as
            /// whatever GDateTime.Parse makes of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == (Telvovio.General.GDateTime)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(System.DateTime)) 
                                    || (!(value_BaseValue == ((System.DateTime)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value_BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov is column 23, the last column and a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object value_Telvovio_General_GDbTypeDbValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == (Telvovio.General.GString)null) || value.IsNull) {
                        if ((value_Telvovio_General_GDbTypeDbValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value_BaseValue = value.BaseValue;
                        if ((!(value_Telvovio_General_GDbTypeDbValue.GetType() == typeof(string)) 
                                    || (!(value_BaseValue == ((string)value_Telvovio_General_GDbTypeDbValue))))) {
                            this[this.tableSeznam.zmenu_provColumn] = value_BaseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Carries the typed row and the DataRowAction for the four Seznam row events. Both are
            /// set once in the constructor and exposed read-only.
            /// </summary>
            private SeznamRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Action is the DataRowAction reported by the base event, for example Add when a new
            /// row joins the table, or Delete for a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

#pragma warning disable 1591  
        /// <summary>
        /// ColSeznam lists the columns in the order InitClass creates them, so casting a member to
        /// int gives its column index. For example, (int)ColSeznam.dat_dotaz is 20, matching slot
        /// 20 in AddSeznamRow. Adding or reordering columns means updating this enum to match.
        /// </summary>
        public enum ColSeznam {
            ixs_hpr, 
            id_hdr, 
            id_hdr_ris, 
            id_volani_ssp, 
            priz_nas_id, 
            typ_rezsp, 
            druh_rezsp, 
            s_rezsp, 
            dokl_puv_cis, 
            dat_rad_iissp, 
            poznamka, 
            popis, 
            cislo_vz_ca, 
            priz_pfk, 
            priz_inkaso, 
            bu_vl, 
            bu_ci, 
            sk_ci, 
            vs, 
            ss, 
            dat_dotaz, 
            aktivita, 
            dat_zmena, 
            zmenu_prov, 
        }
#pragma warning restore 1591

        /// <summary>
        /// Signature shared by the SeznamRowChanging, SeznamRowChanged, SeznamRowDeleting and
        /// SeznamRowDeleted events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        /// <summary>
        /// Backs the SchemaSerializationMode override. It starts as IncludeSchema on every
        /// construction path, and InitClass sets the same value again.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached table field rather than doing a lookup, so it reflects the last
        /// InitVars. After the Seznam table is removed from Tables, it returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Keeps the mode in this class's own field. Clone copies it explicitly, while the
        /// deserialization constructor and ReadXmlSerializable decide the mode from the incoming
        /// data rather than from this field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Tables and Relations are redeclared only to hide them from designer serialization; they
        /// return the base collections unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Builds the schema inside BeginInit/EndInit, then subscribes SchemaChanged to both
        /// collections so that removing a table or a relation rebinds the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSspshdpDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor with three paths: binary data, XML with an embedded schema,
        /// and XML without one. Each path ends by hooking SchemaChanged, so later removals rebind
        /// the fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSspshdpDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // For binary data, only the tableSeznam field is bound: InitVars(false) leaves the
            // table's column fields as they are. The handlers are hooked and the method returns
            // early, skipping GetSerializationData.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Otherwise, the XSD text is read from the XmlSchema entry of the serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an included schema, the XSD is read into a plain DataSet first. The Seznam
            // table, if present, is added as a SeznamDataTable carrying only its table settings,
            // and the dataset settings, including EnforceConstraints, are copied. Merge with
            // MissingSchemaAction.Add then gives that table its columns and adds any other table
            // as a plain DataTable, before InitVars binds the fields.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the XSD is read straight into this dataset's
                // existing schema.
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, because the data has to land
            // in those tables.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Lets the base rebuild this dataset's schema from code: InitClass runs within
        /// BeginInit/EndInit and creates the Seznam table with its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns a dataset of this type with the schema copied. InitVars binds
        /// tableSeznam and its column fields to the copy's objects. The mode is copied because the
        /// copy's own field starts at IncludeSchema, so an ExcludeSchema setting would otherwise be
        /// lost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override System.Data.DataSet Clone() {
            GSspshdpDataSet cln = ((GSspshdpDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps the designer from writing out
        /// Tables and Relations, because InitClass recreates them whenever the dataset is
        /// constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML reading through IXmlSerializable. With an included schema, Reset removes the
        /// existing tables, which also makes SchemaChanged clear tableSeznam; the dataset is then
        /// rebuilt the same way as in the deserialization constructor. Without an included schema,
        /// the XML is read into the existing schema and the fields are rebound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                // Unlike in the constructor, ReadXml loads both schema and data into the plain
                // DataSet, so the Merge below copies rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // The existing Seznam table and its columns receive the data directly, so InitVars
                // only needs to rebind the fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Passes the dataset's own XSD through a memory stream: WriteXmlSchema writes it, the
        /// position is rewound to 0 so reading starts at the beginning, and XmlSchema.Read parses
        /// it with a null handler, so schema errors throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Rebinds both the table and its columns. This form is the one that Clone, the merge
        /// paths, ReadXmlSerializable and SchemaChanged call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name, so the field is null when no Seznam table exists. The
        /// table's columns are rebound only when initTable is true and the table was found;
        /// UpdateFromNamespace(true) runs in either case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset name, an empty prefix, the namespace, the en-US locale, disabled
        /// constraint checking and IncludeSchema, then creates and adds the single Seznam table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSspshdpDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspSspshdp/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, constraint violations are not checked as rows are
            // edited; the table's InitClass adds no keys or constraints in any case.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            
            // m_ixsxme, m_xmeta_ver and m_xmeta_subver are inherited fields, set here to the
            // string below and to the numbers 1 and 0.
            this.m_ixsxme = "Iissp.GIisspSspshdp";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Returning false keeps the designer from serializing the Seznam property on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger rebinding: after the Seznam table is removed, InitVars sets
        /// tableSeznam to null. Additions are ignored, so a table added later under the name Seznam
        /// is not picked up until something else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider for the whole dataset. The complex type is a sequence holding one any
        /// particle from the dataset's namespace, and the dataset's XSD is added to xs unless an
        /// identical one is already there, checked the same way as in GetTypedTableSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSspshdpDataSet ds = new GSspshdpDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison mirrors the one in the table's method: one written copy in s1, each
            // registered schema of the namespace rewritten into the emptied s2, lengths compared
            // first, then bytes.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        s2.SetLength(0);
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        current.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when nothing registered for this namespace matched; the type is returned
            // whether or not the schema was added.
            xs.Add(dsSchema);
            return type;
        }
    }
}
