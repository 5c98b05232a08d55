/*
 * Defines a typed DataSet holding one table, Seznam, with 75 columns keyed on the string column
 * ixb, plus a typed row class, a row-change event argument, a delegate and an enum of column
 * ordinals. The DataSet constructor runs InitClass, which creates the SeznamDataTable, and that
 * table's own InitClass creates every column and constraint. Whenever the schema is rebuilt by
 * deserialization, an XML read, cloning or a table removal, InitVars rebinds the cached table and
 * column fields by name. Rows are built through NewRowFromBuilder as SeznamRow, whose properties
 * wrap raw cells in GString, GInt16, GInt32 or GDateTime and write back only values that differ.
 * Two static schema-provider methods publish an XML schema type for the set and for the table, and
 * add the set's schema to the caller's XmlSchemaSet unless a byte-identical copy is already
 * registered.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    /// Represents a strongly typed in-memory cache of data.
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GElPodaniDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public class GElPodaniDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named Seznam in base.Tables. InitClass sets it on
        /// construction, and InitVars re-reads it by name. It becomes null when no table of that
        /// name is present, for example after SchemaChanged handles the removal of that table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so callers get null whenever
        /// InitVars found no Seznam table. Browsable false keeps it out of property grids. Content
        /// visibility lets designer serialization walk the table's contents instead of the
        /// reference.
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
        /// Replaces the inherited property with one backed by a field of this class. Because the
        /// value lives here, Clone copies it to the new instance explicitly. Browsable and Visible
        /// expose it to the designer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        /// <summary>
        /// Instance field initializers run before any constructor body, base constructors included,
        /// so the mode is already IncludeSchema during base construction. InitClass assigns the
        /// same value again, and Clone copies whatever value is current.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the whole schema inside BeginInit/EndInit, then subscribes SchemaChanged. The
        /// subscription comes after InitClass, so the Add of the Seznam table made during
        /// construction never reaches the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GElPodaniDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and the Relations collection. It only
            // acts on Remove actions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the set from serialization data. A binary payload takes the short
        /// InitVars(false) path. An XML payload carries its schema as a string under the XmlSchema
        /// key and is rebuilt either by merging a temporary plain DataSet or by reading the schema
        /// directly, depending on the mode found in the payload. Both paths end with SchemaChanged
        /// subscribed to Tables and Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GElPodaniDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // IsBinarySerialized is the DataSet test for the binary remoting format. In that case
            // tableSeznam is re-read and UpdateFromNamespace is called, but false skips the
            // table's own column rebinding. The early return also skips GetSerializationData and
            // the XML steps below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema text has to be present under the XmlSchema key:
            // SerializationInfo.GetValue throws SerializationException when the key is missing.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the payload's schema wins. It is loaded into a throwaway DataSet,
            // and that set's Seznam table, if any, is re-created as a SeznamDataTable before the
            // merge. This way the merged columns land in a typed table that the cast in InitVars
            // accepts, not in a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A payload schema without a Seznam table leaves this set without one, and
                // tableSeznam stays null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    // The copying constructor only transfers name, case sensitivity, locale,
                    // namespace, prefix and capacity. The columns arrive through the Merge below
                    // under MissingSchemaAction.Add.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // The set-level properties are copied from the payload before Merge runs, so
                // CaseSensitive, Locale and EnforceConstraints already have the payload's values
                // while its rows are merged in.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false lets incoming values replace existing ones.
                // MissingSchemaAction.Add creates the columns the still-empty SeznamDataTable
                // lacks.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars with table rebinding runs only after the merge, because the column
                // fields can be bound only once the merged columns exist.
                this.InitVars();
            }
            else {
                // ExcludeSchema: the payload's schema text is read straight into this instance. No
                // temporary DataSet is used, and InitVars is not called on this branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // On either XML branch the data is read only after the schema is in place.
            // GetSerializationData fills the tables from the same SerializationInfo.
            this.GetSerializationData(info, context);
            // Subscribed last, so the table additions and merges performed above do not reach the
            // handler.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the typed schema with InitClass inside BeginInit/EndInit, as the public
        /// constructor does, but without subscribing SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The cast assumes base.Clone returns an instance of this class. InitVars then binds
        /// tableSeznam and its column fields to the clone's own table rather than to anything of
        /// this instance. SchemaSerializationMode is copied because it is held in a field declared
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GElPodaniDataSet cln = ((GElPodaniDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from emitting the Tables collection,
        /// which the constructor recreates anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations get the same treatment. InitClass defines no relations for this set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Used when the set is read as IXmlSerializable content. If the stream declares
        /// IncludeSchema, the set is emptied with Reset, rebuilt from a plain DataSet that read
        /// both schema and data, and merged. Otherwise ReadXml reads into the existing structure.
        /// Both paths end with InitVars, so the cached fields follow the tables that now exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the current tables, so tableSeznam and the column fields refer to
                // objects that are no longer in the set until InitVars runs at the end of this
                // branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary set consumes the reader, taking inline schema and data
                // together. The merge below is therefore the only route by which the rows reach
                // this set.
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
                // Same merge as in the serialization constructor: incoming values replace existing
                // ones, and missing columns are created in the typed table added just above.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the stream is read against the schema this set
                // already has. InitVars then rebinds the fields in case the read changed the
                // tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Produces this set's XSD as an XmlSchema object by writing it to memory and parsing it
        /// back. Both schema-provider methods call it to get the schema they register.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter emit UTF-8 and omit the encoding attribute from
            // the XML declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end. Without rewinding, the reader would
            // start there and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless form used after cloning, merging, XML reads and table removal. It always
        /// asks the table to rebind its column fields as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads tableSeznam from base.Tables by name. When initTable is true and the table
        /// exists, it also rebinds the table's column fields. UpdateFromNamespace(true) runs on
        /// every call, including when Seznam is absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast requires any table named Seznam to be a SeznamDataTable. The collection
            // indexer yields null when no such table exists, and the cast passes that null
            // through.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GElPodaniDataSet";
            this.Prefix = "";
            this.Namespace = "http://data.example/TR/data/Wfl.GWflWflsinb/1.0";
            // The Locale is fixed to en-US instead of the current thread culture, so string
            // comparison and sorting inside this set behave the same on every machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false the set does not check its constraints, so the ixb
            // primary key created by the table is not enforced until this flag is turned on.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table constructor already creates all 75 columns and the key, so the set is
            // complete as soon as the table is added.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
			// These three inherited fields are assigned on every InitClass run, so
			// InitializeDerivedDataSet sets them again too.
			m_ixsxme = "Wfl.GWflWflsinb";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Designer hook paired with the Seznam property. Returning false keeps the designer from
        /// emitting code for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Acts only on removals from Tables or Relations; additions and refreshes are ignored.
        /// Removing Seznam leaves tableSeznam null through InitVars. Removing a relation just
        /// rebinds the same table again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Hides the inherited Tables with the very same collection and marks it Hidden, so
        /// designer serialization skips it. Callers still get base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same hiding for Relations; the collection returned is the base one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on this class, which
        /// XmlSerializer calls to get the type for a GElPodaniDataSet. It returns a complex type
        /// whose sequence accepts any element in the set's namespace. It also makes sure the set's
        /// full schema is in xs, and skips the add when a byte-identical schema for the same target
        /// namespace is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies both the namespace and the schema, so each call builds a
            // complete set once.
            GElPodaniDataSet ds = new GElPodaniDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when xs already holds schemas for this target namespace.
            // Otherwise control falls through to the add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // This set's schema is serialized once into s1. Each registered schema for the
                    // namespace is then serialized into s2 for comparison.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 before each write keeps bytes of an earlier, longer
                        // candidate from trailing into the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas whose serialized lengths differ cannot match, so the byte walk
                        // is skipped for them.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Walks both streams in step until s1 is exhausted or a pair differs.
                            // Example: s1 holds 10 20 30 and s2 holds 10 25 30. The second pair
                            // differs, the loop stops with s1.Position at 2, the test below fails,
                            // and the next candidate is tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Ending the walk at s1's length counts as a match. The type is
                            // returned without adding a second copy of the schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no registered schema matched or the namespace was absent. The set's
            // schema is added, which also covers the first call for this namespace.
            xs.Add(dsSchema);
            return type;
        }
        /// Represents the strongly named DataTable class.
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// The 75 column fields are declared in the order InitClass adds the columns, which is
            /// also the order of ColSeznam and of the long AddSeznamRow overload. InitVars re-reads
            /// every field by column name. This first one is ixb, the string key: not nullable,
            /// Unique, MaxLength 12, and the only column of the PrimaryKey constraint.
            /// </summary>
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnmailbox;
            
            private global::System.Data.DataColumn columnuidl;
            
            private global::System.Data.DataColumn columnmessage_id;
            
            private global::System.Data.DataColumn columncorrelation_id;
            
            private global::System.Data.DataColumn columnmail_to;
            
            private global::System.Data.DataColumn columnmail_from;
            
            /// <summary>
            /// dat_pod is the first DateTime column. Like dat_zmena, dat_prij and dat_mpd0 it may
            /// not hold DBNull, while the other five DateTime columns may.
            /// </summary>
            private global::System.Data.DataColumn columndat_pod;
            
            /// <summary>
            /// stav_inb is the first Int16 column. All Int16 columns are declared non-nullable
            /// except zakon_rok and priz_nearch_format.
            /// </summary>
            private global::System.Data.DataColumn columnstav_inb;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columnpriz_elp;
            
            private global::System.Data.DataColumn columnixs_cer;
            
            private global::System.Data.DataColumn columnpriz_verif;
            
            private global::System.Data.DataColumn columnhu_sajn;
            
            private global::System.Data.DataColumn columndat_verif;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnixs_su;
            
            /// <summary>
            /// ixs_typ_txt is one of six string columns given no MaxLength, so it keeps the
            /// DataColumn default of -1. The others are original, velikost_text, nazev_su_akt,
            /// nazev_rf_akt and nazev_motoru.
            /// </summary>
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixb_nad;
            
            private global::System.Data.DataColumn columnpriz_rozl;
            
            private global::System.Data.DataColumn columnepod_s_odp;
            
            private global::System.Data.DataColumn columnstav_verif;
            
            private global::System.Data.DataColumn columndat_prij;
            
            private global::System.Data.DataColumn columndat_zprac;
            
            private global::System.Data.DataColumn columndat_odp;
            
            private global::System.Data.DataColumn columnpriz_verif_c;
            
            private global::System.Data.DataColumn columnstav_verif_c;
            
            private global::System.Data.DataColumn columnixs_cer_c;
            
            private global::System.Data.DataColumn columnhu_sajn_c;
            
            private global::System.Data.DataColumn columnpriz_neodp;
            
            private global::System.Data.DataColumn columntyp_ed;
            
            private global::System.Data.DataColumn columnpriz_automat;
            
            private global::System.Data.DataColumn columnid_vnitr_adr;
            
            private global::System.Data.DataColumn columnutvar;
            
            private global::System.Data.DataColumn columnmotorinb;
            
            private global::System.Data.DataColumn columnznacka_odes;
            
            private global::System.Data.DataColumn columnzakon_dz;
            
            private global::System.Data.DataColumn columnoriginal;
            
            private global::System.Data.DataColumn columnparagraf_dz;
            
            private global::System.Data.DataColumn columnodstavec_dz;
            
            private global::System.Data.DataColumn columnpriz_dovl_rukou;
            
            private global::System.Data.DataColumn columnk_rukam;
            
            private global::System.Data.DataColumn columnid_ds_odes;
            
            private global::System.Data.DataColumn columntyp_ds_odes;
            
            private global::System.Data.DataColumn columnzakon_rok;
            
            /// <summary>
            /// zakon_cislo is an Int32 column, as are velikost, stav_rozlozeni_bmp and
            /// stav_odpovedi_bmp. All four accept DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnzakon_cislo;
            
            private global::System.Data.DataColumn columnparagraf;
            
            private global::System.Data.DataColumn columnodstavec;
            
            private global::System.Data.DataColumn columnpismeno;
            
            private global::System.Data.DataColumn columnsp_zn_odes;
            
            private global::System.Data.DataColumn columnznacka_nase;
            
            private global::System.Data.DataColumn columnsp_zn_nase;
            
            private global::System.Data.DataColumn columndat_mpd0;
            
            private global::System.Data.DataColumn columnduvod_chyby;
            
            private global::System.Data.DataColumn columntyp_duv_del;
            
            private global::System.Data.DataColumn columndat_podpisu;
            
            private global::System.Data.DataColumn columndat_over_k;
            
            private global::System.Data.DataColumn columnvelikost;
            
            private global::System.Data.DataColumn columnvelikost_text;
            
            private global::System.Data.DataColumn columnpriz_nearch_format;
            
            private global::System.Data.DataColumn columnstav_rozlozeni_bmp;
            
            private global::System.Data.DataColumn columnstav_odpovedi_bmp;
            
            private global::System.Data.DataColumn columnnazev_fun_zprac;
            
            private global::System.Data.DataColumn columntyp_ed_txt;
            
            private global::System.Data.DataColumn columnzpusob_dor_txt;
            
            private global::System.Data.DataColumn columnstav_inb_txt;
            
            private global::System.Data.DataColumn columnstav_epod_txt;
            
            private global::System.Data.DataColumn columnnazev_su_akt;
            
            private global::System.Data.DataColumn columnnazev_rf_akt;
            
            /// <summary>
            /// nazev_motoru is the last column, ordinal 74. It is a string that is declared
            /// non-nullable yet has no length limit.
            /// </summary>
            private global::System.Data.DataColumn columnnazev_motoru;
            
            /// <summary>
            /// Each column property returns the field that InitClass or InitVars last set. If a
            /// schema rebuild lacked that column name, it returns null. SeznamRow reads these
            /// properties to index its cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailboxColumn {
                get {
                    return this.columnmailbox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uidlColumn {
                get {
                    return this.columnuidl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn message_idColumn {
                get {
                    return this.columnmessage_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn correlation_idColumn {
                get {
                    return this.columncorrelation_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_toColumn {
                get {
                    return this.columnmail_to;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_fromColumn {
                get {
                    return this.columnmail_from;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_inbColumn {
                get {
                    return this.columnstav_inb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_elpColumn {
                get {
                    return this.columnpriz_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_verifColumn {
                get {
                    return this.columnpriz_verif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hu_sajnColumn {
                get {
                    return this.columnhu_sajn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_verifColumn {
                get {
                    return this.columndat_verif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_nadColumn {
                get {
                    return this.columnixb_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rozlColumn {
                get {
                    return this.columnpriz_rozl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epod_s_odpColumn {
                get {
                    return this.columnepod_s_odp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_verifColumn {
                get {
                    return this.columnstav_verif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prijColumn {
                get {
                    return this.columndat_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zpracColumn {
                get {
                    return this.columndat_zprac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odpColumn {
                get {
                    return this.columndat_odp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_verif_cColumn {
                get {
                    return this.columnpriz_verif_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_verif_cColumn {
                get {
                    return this.columnstav_verif_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cer_cColumn {
                get {
                    return this.columnixs_cer_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hu_sajn_cColumn {
                get {
                    return this.columnhu_sajn_c;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_neodpColumn {
                get {
                    return this.columnpriz_neodp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_edColumn {
                get {
                    return this.columntyp_ed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_automatColumn {
                get {
                    return this.columnpriz_automat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_vnitr_adrColumn {
                get {
                    return this.columnid_vnitr_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn utvarColumn {
                get {
                    return this.columnutvar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn motorinbColumn {
                get {
                    return this.columnmotorinb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_odesColumn {
                get {
                    return this.columnznacka_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakon_dzColumn {
                get {
                    return this.columnzakon_dz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn originalColumn {
                get {
                    return this.columnoriginal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paragraf_dzColumn {
                get {
                    return this.columnparagraf_dz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odstavec_dzColumn {
                get {
                    return this.columnodstavec_dz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dovl_rukouColumn {
                get {
                    return this.columnpriz_dovl_rukou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_rukamColumn {
                get {
                    return this.columnk_rukam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ds_odesColumn {
                get {
                    return this.columnid_ds_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ds_odesColumn {
                get {
                    return this.columntyp_ds_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakon_rokColumn {
                get {
                    return this.columnzakon_rok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakon_cisloColumn {
                get {
                    return this.columnzakon_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paragrafColumn {
                get {
                    return this.columnparagraf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odstavecColumn {
                get {
                    return this.columnodstavec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pismenoColumn {
                get {
                    return this.columnpismeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_zn_odesColumn {
                get {
                    return this.columnsp_zn_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_naseColumn {
                get {
                    return this.columnznacka_nase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sp_zn_naseColumn {
                get {
                    return this.columnsp_zn_nase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_chybyColumn {
                get {
                    return this.columnduvod_chyby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_duv_delColumn {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podpisuColumn {
                get {
                    return this.columndat_podpisu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_over_kColumn {
                get {
                    return this.columndat_over_k;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikost_textColumn {
                get {
                    return this.columnvelikost_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nearch_formatColumn {
                get {
                    return this.columnpriz_nearch_format;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_rozlozeni_bmpColumn {
                get {
                    return this.columnstav_rozlozeni_bmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_odpovedi_bmpColumn {
                get {
                    return this.columnstav_odpovedi_bmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_fun_zpracColumn {
                get {
                    return this.columnnazev_fun_zprac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ed_txtColumn {
                get {
                    return this.columntyp_ed_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_inb_txtColumn {
                get {
                    return this.columnstav_inb_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_epod_txtColumn {
                get {
                    return this.columnstav_epod_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_aktColumn {
                get {
                    return this.columnnazev_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rf_aktColumn {
                get {
                    return this.columnnazev_rf_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_motoruColumn {
                get {
                    return this.columnnazev_motoru;
                }
            }
            
            /// <summary>
            /// Counts through this class's Rows property, which wraps base.Rows in a new
            /// GDataRowCollection on every access. Browsable false hides it from property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access through the same wrapper. The cast relies on NewRowFromBuilder
            /// making every row a SeznamRow, and the index is not range-checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On overrides below raise each
            /// one after the matching base event, with the row already cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Names the table first, then builds all columns and the key inside BeginInit/EndInit.
            /// The DataSet's InitClass and this table's CreateInstance both depend on this
            /// constructor returning a complete table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Makes an empty typed shell from a plain table taken from a payload. A property is
            /// copied only when it differs from the source's DataSet, so the rest is inherited from
            /// whatever set this table joins. No columns are created; the caller's Merge supplies
            /// them. table.DataSet must not be null, since each comparison dereferences it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names. Example: a table in en-US inside a set in
                // en-US copies nothing, while a table in de-DE inside that set gets its own
                // Locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization path: the DataTable base constructor restores the table from info,
            /// and InitVars then binds the column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row, normally one from NewSeznamRow, through the Rows wrapper. A
            /// row created by a different table is refused by the underlying row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Passes a one-element key array to Find on the Rows wrapper. That single value
            /// matches the PrimaryKey constraint built in InitClass, whose only column is ixb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixb(string ixb) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixb})));
            }
            
            /// <summary>
            /// Non-generic enumeration is delegated to the Rows wrapper, so a foreach over the
            /// table as a plain IEnumerable yields the wrapper's items.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance, so the cast holds. InitVars then
            /// rebinds the clone's column fields by name to the columns the clone actually holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this factory when it needs a new instance of the same type, as in
            /// Clone. Returning the typed class keeps copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name in base.Columns and stores it in its field. A missing
            /// name yields null, and the matching column property and SeznamRow accessor are then
            /// left without a column. It is called by the deserialization constructor, by Clone and
            /// by the DataSet's InitVars(true).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixb = base.Columns["ixb"];
                this.columnmailbox = base.Columns["mailbox"];
                this.columnuidl = base.Columns["uidl"];
                this.columnmessage_id = base.Columns["message_id"];
                this.columncorrelation_id = base.Columns["correlation_id"];
                this.columnmail_to = base.Columns["mail_to"];
                this.columnmail_from = base.Columns["mail_from"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnstav_inb = base.Columns["stav_inb"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columnpriz_elp = base.Columns["priz_elp"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnpriz_verif = base.Columns["priz_verif"];
                this.columnhu_sajn = base.Columns["hu_sajn"];
                this.columndat_verif = base.Columns["dat_verif"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnixp = base.Columns["ixp"];
                this.columnixb_nad = base.Columns["ixb_nad"];
                this.columnpriz_rozl = base.Columns["priz_rozl"];
                this.columnepod_s_odp = base.Columns["epod_s_odp"];
                this.columnstav_verif = base.Columns["stav_verif"];
                this.columndat_prij = base.Columns["dat_prij"];
                this.columndat_zprac = base.Columns["dat_zprac"];
                this.columndat_odp = base.Columns["dat_odp"];
                this.columnpriz_verif_c = base.Columns["priz_verif_c"];
                this.columnstav_verif_c = base.Columns["stav_verif_c"];
                this.columnixs_cer_c = base.Columns["ixs_cer_c"];
                this.columnhu_sajn_c = base.Columns["hu_sajn_c"];
                this.columnpriz_neodp = base.Columns["priz_neodp"];
                this.columntyp_ed = base.Columns["typ_ed"];
                this.columnpriz_automat = base.Columns["priz_automat"];
                this.columnid_vnitr_adr = base.Columns["id_vnitr_adr"];
                this.columnutvar = base.Columns["utvar"];
                this.columnmotorinb = base.Columns["motorinb"];
                this.columnznacka_odes = base.Columns["znacka_odes"];
                this.columnzakon_dz = base.Columns["zakon_dz"];
                this.columnoriginal = base.Columns["original"];
                this.columnparagraf_dz = base.Columns["paragraf_dz"];
                this.columnodstavec_dz = base.Columns["odstavec_dz"];
                this.columnpriz_dovl_rukou = base.Columns["priz_dovl_rukou"];
                this.columnk_rukam = base.Columns["k_rukam"];
                this.columnid_ds_odes = base.Columns["id_ds_odes"];
                this.columntyp_ds_odes = base.Columns["typ_ds_odes"];
                this.columnzakon_rok = base.Columns["zakon_rok"];
                this.columnzakon_cislo = base.Columns["zakon_cislo"];
                this.columnparagraf = base.Columns["paragraf"];
                this.columnodstavec = base.Columns["odstavec"];
                this.columnpismeno = base.Columns["pismeno"];
                this.columnsp_zn_odes = base.Columns["sp_zn_odes"];
                this.columnznacka_nase = base.Columns["znacka_nase"];
                this.columnsp_zn_nase = base.Columns["sp_zn_nase"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnduvod_chyby = base.Columns["duvod_chyby"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columndat_podpisu = base.Columns["dat_podpisu"];
                this.columndat_over_k = base.Columns["dat_over_k"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnvelikost_text = base.Columns["velikost_text"];
                this.columnpriz_nearch_format = base.Columns["priz_nearch_format"];
                this.columnstav_rozlozeni_bmp = base.Columns["stav_rozlozeni_bmp"];
                this.columnstav_odpovedi_bmp = base.Columns["stav_odpovedi_bmp"];
                this.columnnazev_fun_zprac = base.Columns["nazev_fun_zprac"];
                this.columntyp_ed_txt = base.Columns["typ_ed_txt"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columnstav_inb_txt = base.Columns["stav_inb_txt"];
                this.columnstav_epod_txt = base.Columns["stav_epod_txt"];
                this.columnnazev_su_akt = base.Columns["nazev_su_akt"];
                this.columnnazev_rf_akt = base.Columns["nazev_rf_akt"];
                this.columnnazev_motoru = base.Columns["nazev_motoru"];
            }
            
            /// <summary>
            /// Creates the 75 columns in ordinal order, each element-mapped with no expression,
            /// then adds the primary-key constraint and the per-column null and length rules. The
            /// add order fixes the ordinals that ColSeznam and the positional ItemArray in
            /// AddSeznamRow rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // ixb is created first, which gives it ordinal 0.
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnmailbox = new global::System.Data.DataColumn("mailbox", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmailbox);
                this.columnuidl = new global::System.Data.DataColumn("uidl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuidl);
                this.columnmessage_id = new global::System.Data.DataColumn("message_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmessage_id);
                this.columncorrelation_id = new global::System.Data.DataColumn("correlation_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrelation_id);
                this.columnmail_to = new global::System.Data.DataColumn("mail_to", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to);
                this.columnmail_from = new global::System.Data.DataColumn("mail_from", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from);
                // dat_pod, ordinal 7, is the first DateTime column.
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnstav_inb = new global::System.Data.DataColumn("stav_inb", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_inb);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columnpriz_elp = new global::System.Data.DataColumn("priz_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_elp);
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnpriz_verif = new global::System.Data.DataColumn("priz_verif", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_verif);
                this.columnhu_sajn = new global::System.Data.DataColumn("hu_sajn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhu_sajn);
                this.columndat_verif = new global::System.Data.DataColumn("dat_verif", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_verif);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixb_nad = new global::System.Data.DataColumn("ixb_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_nad);
                this.columnpriz_rozl = new global::System.Data.DataColumn("priz_rozl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rozl);
                this.columnepod_s_odp = new global::System.Data.DataColumn("epod_s_odp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepod_s_odp);
                this.columnstav_verif = new global::System.Data.DataColumn("stav_verif", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif);
                this.columndat_prij = new global::System.Data.DataColumn("dat_prij", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij);
                this.columndat_zprac = new global::System.Data.DataColumn("dat_zprac", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zprac);
                this.columndat_odp = new global::System.Data.DataColumn("dat_odp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odp);
                this.columnpriz_verif_c = new global::System.Data.DataColumn("priz_verif_c", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_verif_c);
                this.columnstav_verif_c = new global::System.Data.DataColumn("stav_verif_c", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_verif_c);
                this.columnixs_cer_c = new global::System.Data.DataColumn("ixs_cer_c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_c);
                this.columnhu_sajn_c = new global::System.Data.DataColumn("hu_sajn_c", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhu_sajn_c);
                this.columnpriz_neodp = new global::System.Data.DataColumn("priz_neodp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_neodp);
                this.columntyp_ed = new global::System.Data.DataColumn("typ_ed", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ed);
                this.columnpriz_automat = new global::System.Data.DataColumn("priz_automat", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_automat);
                this.columnid_vnitr_adr = new global::System.Data.DataColumn("id_vnitr_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_vnitr_adr);
                this.columnutvar = new global::System.Data.DataColumn("utvar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnutvar);
                this.columnmotorinb = new global::System.Data.DataColumn("motorinb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotorinb);
                this.columnznacka_odes = new global::System.Data.DataColumn("znacka_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_odes);
                this.columnzakon_dz = new global::System.Data.DataColumn("zakon_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_dz);
                this.columnoriginal = new global::System.Data.DataColumn("original", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoriginal);
                this.columnparagraf_dz = new global::System.Data.DataColumn("paragraf_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparagraf_dz);
                this.columnodstavec_dz = new global::System.Data.DataColumn("odstavec_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodstavec_dz);
                this.columnpriz_dovl_rukou = new global::System.Data.DataColumn("priz_dovl_rukou", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dovl_rukou);
                this.columnk_rukam = new global::System.Data.DataColumn("k_rukam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_rukam);
                this.columnid_ds_odes = new global::System.Data.DataColumn("id_ds_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds_odes);
                this.columntyp_ds_odes = new global::System.Data.DataColumn("typ_ds_odes", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ds_odes);
                this.columnzakon_rok = new global::System.Data.DataColumn("zakon_rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_rok);
                // zakon_cislo is Int32, not Int16 like zakon_rok next to it, so SeznamRow wraps it
                // in GInt32.
                this.columnzakon_cislo = new global::System.Data.DataColumn("zakon_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_cislo);
                this.columnparagraf = new global::System.Data.DataColumn("paragraf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparagraf);
                this.columnodstavec = new global::System.Data.DataColumn("odstavec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodstavec);
                this.columnpismeno = new global::System.Data.DataColumn("pismeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpismeno);
                this.columnsp_zn_odes = new global::System.Data.DataColumn("sp_zn_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_zn_odes);
                this.columnznacka_nase = new global::System.Data.DataColumn("znacka_nase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_nase);
                this.columnsp_zn_nase = new global::System.Data.DataColumn("sp_zn_nase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsp_zn_nase);
                this.columndat_mpd0 = new global::System.Data.DataColumn("dat_mpd0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnduvod_chyby = new global::System.Data.DataColumn("duvod_chyby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_chyby);
                this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columndat_podpisu = new global::System.Data.DataColumn("dat_podpisu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_podpisu);
                this.columndat_over_k = new global::System.Data.DataColumn("dat_over_k", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_over_k);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnvelikost_text = new global::System.Data.DataColumn("velikost_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost_text);
                this.columnpriz_nearch_format = new global::System.Data.DataColumn("priz_nearch_format", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nearch_format);
                this.columnstav_rozlozeni_bmp = new global::System.Data.DataColumn("stav_rozlozeni_bmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_rozlozeni_bmp);
                this.columnstav_odpovedi_bmp = new global::System.Data.DataColumn("stav_odpovedi_bmp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_odpovedi_bmp);
                this.columnnazev_fun_zprac = new global::System.Data.DataColumn("nazev_fun_zprac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_zprac);
                this.columntyp_ed_txt = new global::System.Data.DataColumn("typ_ed_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ed_txt);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columnstav_inb_txt = new global::System.Data.DataColumn("stav_inb_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_inb_txt);
                this.columnstav_epod_txt = new global::System.Data.DataColumn("stav_epod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_epod_txt);
                this.columnnazev_su_akt = new global::System.Data.DataColumn("nazev_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_akt);
                this.columnnazev_rf_akt = new global::System.Data.DataColumn("nazev_rf_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_akt);
                this.columnnazev_motoru = new global::System.Data.DataColumn("nazev_motoru", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_motoru);
                // A UniqueConstraint with isPrimaryKey true also makes ixb the table's PrimaryKey,
                // which the single-value key used by FindByixb assumes. The column-level Unique
                // flag is set on the same column afterwards.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixb}, true));
                // ixb may not hold DBNull, may not repeat while constraints are enforced, and is
                // limited to 12 characters. Its GLengthAttribute in SeznamRow carries the same 12.
                this.columnixb.AllowDBNull = false;
                this.columnixb.Unique = true;
                this.columnixb.MaxLength = 12;
                this.columnmailbox.MaxLength = 100;
                this.columnuidl.MaxLength = 200;
                this.columnmessage_id.MaxLength = 254;
                this.columncorrelation_id.MaxLength = 254;
                this.columnmail_to.MaxLength = 254;
                this.columnmail_from.MaxLength = 254;
                // From here on only AllowDBNull and MaxLength are set. Columns not named keep the
                // defaults: nullable, and MaxLength -1.
                this.columndat_pod.AllowDBNull = false;
                this.columnstav_inb.AllowDBNull = false;
                this.columnzpusob_dor.AllowDBNull = false;
                this.columnpriz_elp.AllowDBNull = false;
                this.columnixs_cer.MaxLength = 12;
                this.columnpriz_verif.AllowDBNull = false;
                this.columnhu_sajn.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_fun.MaxLength = 12;
                this.columnixs_su.MaxLength = 12;
                this.columnixp.MaxLength = 12;
                this.columnixb_nad.MaxLength = 12;
                this.columnpriz_rozl.AllowDBNull = false;
                this.columnepod_s_odp.AllowDBNull = false;
                this.columnstav_verif.AllowDBNull = false;
                this.columndat_prij.AllowDBNull = false;
                this.columnpriz_verif_c.AllowDBNull = false;
                this.columnstav_verif_c.AllowDBNull = false;
                this.columnixs_cer_c.MaxLength = 12;
                this.columnhu_sajn_c.AllowDBNull = false;
                this.columnpriz_neodp.AllowDBNull = false;
                this.columntyp_ed.AllowDBNull = false;
                this.columnpriz_automat.AllowDBNull = false;
                this.columnid_vnitr_adr.MaxLength = 100;
                this.columnutvar.MaxLength = 100;
                this.columnmotorinb.MaxLength = 50;
                this.columnznacka_odes.MaxLength = 50;
                this.columnzakon_dz.MaxLength = 100;
                this.columnparagraf_dz.MaxLength = 100;
                this.columnodstavec_dz.MaxLength = 100;
                this.columnpriz_dovl_rukou.AllowDBNull = false;
                this.columnk_rukam.MaxLength = 100;
                this.columnid_ds_odes.MaxLength = 100;
                this.columntyp_ds_odes.AllowDBNull = false;
                this.columnparagraf.MaxLength = 5;
                this.columnodstavec.MaxLength = 5;
                this.columnpismeno.MaxLength = 5;
                this.columnsp_zn_odes.MaxLength = 50;
                this.columnznacka_nase.MaxLength = 50;
                this.columnsp_zn_nase.MaxLength = 50;
                this.columndat_mpd0.AllowDBNull = false;
                this.columnduvod_chyby.MaxLength = 254;
                this.columntyp_duv_del.AllowDBNull = false;
                this.columnnazev_fun_zprac.MaxLength = 254;
                this.columntyp_ed_txt.MaxLength = 50;
                this.columnzpusob_dor_txt.MaxLength = 50;
                this.columnstav_inb_txt.MaxLength = 50;
                this.columnstav_epod_txt.MaxLength = 50;
                // The last rule makes nazev_motoru non-nullable. Its length was never limited.
                this.columnnazev_motoru.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema. NewRow routes through
            /// NewRowFromBuilder, so the cast succeeds. The row is not in the table until
            /// AddSeznamRow or Rows.Add puts it there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates comes from here. That is what makes the SeznamRow casts
            /// elsewhere in this file succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Raises the standard RowChanged first, then SeznamRowChanged with the same row and
            /// action. The typed event is skipped when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the before-change notification: the base RowChanging first, then
            /// SeznamRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// A row reaching SeznamRowDeleted has already been deleted. Reading its values through
            /// the SeznamRow properties, which use the default row version, fails at that point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting is raised while the row's values can still be read, so handlers that need
            /// the row's data use this event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than marking it deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. Its sequence admits any number of XML Schema
            /// elements, followed by exactly one diffgram element, both with lax processing. It
            /// fixes two attributes, namespace and tableTypeName, to the set's namespace and to
            /// SeznamDataTable. The set's schema is then added to xs under the same identical-copy
            /// rule as in GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole GElPodaniDataSet is built to obtain the namespace and schema, so the
                // table's schema always comes from its containing set.
                GElPodaniDataSet ds = new GElPodaniDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // For XmlSchemaParticle, decimal.MaxValue means maxOccurs unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1, with MaxOccurs left at its default of 1, requires exactly one
                // diffgram element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue pins the attribute, so an instance document must carry exactly the
                // set's namespace string in it.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Only schemas registered for this target namespace are enumerated. An
                        // empty enumeration falls through to the add below.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Same byte walk as in the set's provider: the loop stops at s1's
                                // end or at the first unequal pair, and only a walk that leaves
                                // s1.Position equal to its Length counts as a match.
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
                // A call adds at most one schema. Repeated calls with the same xs find the copy
                // added here and return without adding.
                xs.Add(dsSchema);
                return type;
            }
			
			/// <summary>
			/// Shadows DataTable.Rows. Every access wraps base.Rows in a new
			/// GDataRowCollection&lt;SeznamRow&gt;, and each member here that uses this.Rows
			/// (Count, the indexer, both AddSeznamRow forms, FindByixb, RemoveSeznamRow and both
			/// enumerators) goes through such a wrapper. Code holding a plain DataTable reference
			/// still reaches the untyped base.Rows.
			/// </summary>
			public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
				get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
			}
			
			/// <summary>
			/// Creates a row, fills all 75 cells in ordinal order from the arguments, and adds it
			/// to the table. A null argument puts null into the array without calling DbValue; any
			/// other argument contributes its DbValue.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow AddSeznamRow(Telvovio.General.GString ixb, Telvovio.General.GString mailbox, Telvovio.General.GString uidl, Telvovio.General.GString message_id, Telvovio.General.GString correlation_id, Telvovio.General.GString mail_to, Telvovio.General.GString mail_from, Telvovio.General.GDateTime dat_pod, Telvovio.General.GInt16 stav_inb, Telvovio.General.GInt16 zpusob_dor, Telvovio.General.GInt16 priz_elp, Telvovio.General.GString ixs_cer, Telvovio.General.GInt16 priz_verif, Telvovio.General.GInt16 hu_sajn, Telvovio.General.GDateTime dat_verif, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString poznamka, Telvovio.General.GString ixs_fun, Telvovio.General.GString ixs_su, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GString ixp, Telvovio.General.GString ixb_nad, Telvovio.General.GInt16 priz_rozl, Telvovio.General.GInt16 epod_s_odp, Telvovio.General.GInt16 stav_verif, Telvovio.General.GDateTime dat_prij, Telvovio.General.GDateTime dat_zprac, Telvovio.General.GDateTime dat_odp, Telvovio.General.GInt16 priz_verif_c, Telvovio.General.GInt16 stav_verif_c, Telvovio.General.GString ixs_cer_c, Telvovio.General.GInt16 hu_sajn_c, Telvovio.General.GInt16 priz_neodp, Telvovio.General.GInt16 typ_ed, Telvovio.General.GInt16 priz_automat, Telvovio.General.GString id_vnitr_adr, Telvovio.General.GString utvar, Telvovio.General.GString motorinb, Telvovio.General.GString znacka_odes, Telvovio.General.GString zakon_dz, Telvovio.General.GString original, Telvovio.General.GString paragraf_dz, Telvovio.General.GString odstavec_dz, Telvovio.General.GInt16 priz_dovl_rukou, Telvovio.General.GString k_rukam, Telvovio.General.GString id_ds_odes, Telvovio.General.GInt16 typ_ds_odes, Telvovio.General.GInt16 zakon_rok, Telvovio.General.GInt32 zakon_cislo, Telvovio.General.GString paragraf, Telvovio.General.GString odstavec, Telvovio.General.GString pismeno, Telvovio.General.GString sp_zn_odes, Telvovio.General.GString znacka_nase, Telvovio.General.GString sp_zn_nase, Telvovio.General.GDateTime dat_mpd0, Telvovio.General.GString duvod_chyby, Telvovio.General.GInt16 typ_duv_del, Telvovio.General.GDateTime dat_podpisu, Telvovio.General.GDateTime dat_over_k, Telvovio.General.GInt32 velikost, Telvovio.General.GString velikost_text, Telvovio.General.GInt16 priz_nearch_format, Telvovio.General.GInt32 stav_rozlozeni_bmp, Telvovio.General.GInt32 stav_odpovedi_bmp, Telvovio.General.GString nazev_fun_zprac, Telvovio.General.GString typ_ed_txt, Telvovio.General.GString zpusob_dor_txt, Telvovio.General.GString stav_inb_txt, Telvovio.General.GString stav_epod_txt, Telvovio.General.GString nazev_su_akt, Telvovio.General.GString nazev_rf_akt, Telvovio.General.GString nazev_motoru) {
				// NewRow goes through NewRowFromBuilder, so the cast to SeznamRow holds.
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				// The array is positional: element i goes to the column with ordinal i, so this
				// order must stay in step with InitClass and ColSeznam. Example: a call passing k
				// for ixb and null for mailbox puts k.DbValue at ordinal 0 and null at ordinal 1.
				object[] columnValuesArray = new object[] {
						((ixb != null)
								? ixb.DbValue
								: null),
						((mailbox != null)
								? mailbox.DbValue
								: null),
						((uidl != null)
								? uidl.DbValue
								: null),
						((message_id != null)
								? message_id.DbValue
								: null),
						((correlation_id != null)
								? correlation_id.DbValue
								: null),
						((mail_to != null)
								? mail_to.DbValue
								: null),
						((mail_from != null)
								? mail_from.DbValue
								: null),
						((dat_pod != null)
								? dat_pod.DbValue
								: null),
						((stav_inb != null)
								? stav_inb.DbValue
								: null),
						((zpusob_dor != null)
								? zpusob_dor.DbValue
								: null),
						((priz_elp != null)
								? priz_elp.DbValue
								: null),
						((ixs_cer != null)
								? ixs_cer.DbValue
								: null),
						((priz_verif != null)
								? priz_verif.DbValue
								: null),
						((hu_sajn != null)
								? hu_sajn.DbValue
								: null),
						((dat_verif != null)
								? dat_verif.DbValue
								: null),
						((aktivita != null)
								? aktivita.DbValue
								: null),
						((dat_zmena != null)
								? dat_zmena.DbValue
								: null),
						((zmenu_prov != null)
								? zmenu_prov.DbValue
								: null),
						((poznamka != null)
								? poznamka.DbValue
								: null),
						((ixs_fun != null)
								? ixs_fun.DbValue
								: null),
						((ixs_su != null)
								? ixs_su.DbValue
								: null),
						((ixs_typ_txt != null)
								? ixs_typ_txt.DbValue
								: null),
						((ixp != null)
								? ixp.DbValue
								: null),
						((ixb_nad != null)
								? ixb_nad.DbValue
								: null),
						((priz_rozl != null)
								? priz_rozl.DbValue
								: null),
						((epod_s_odp != null)
								? epod_s_odp.DbValue
								: null),
						((stav_verif != null)
								? stav_verif.DbValue
								: null),
						((dat_prij != null)
								? dat_prij.DbValue
								: null),
						((dat_zprac != null)
								? dat_zprac.DbValue
								: null),
						((dat_odp != null)
								? dat_odp.DbValue
								: null),
						((priz_verif_c != null)
								? priz_verif_c.DbValue
								: null),
						((stav_verif_c != null)
								? stav_verif_c.DbValue
								: null),
						((ixs_cer_c != null)
								? ixs_cer_c.DbValue
								: null),
						((hu_sajn_c != null)
								? hu_sajn_c.DbValue
								: null),
						((priz_neodp != null)
								? priz_neodp.DbValue
								: null),
						((typ_ed != null)
								? typ_ed.DbValue
								: null),
						((priz_automat != null)
								? priz_automat.DbValue
								: null),
						((id_vnitr_adr != null)
								? id_vnitr_adr.DbValue
								: null),
						((utvar != null)
								? utvar.DbValue
								: null),
						((motorinb != null)
								? motorinb.DbValue
								: null),
						((znacka_odes != null)
								? znacka_odes.DbValue
								: null),
						((zakon_dz != null)
								? zakon_dz.DbValue
								: null),
						((original != null)
								? original.DbValue
								: null),
						((paragraf_dz != null)
								? paragraf_dz.DbValue
								: null),
						((odstavec_dz != null)
								? odstavec_dz.DbValue
								: null),
						((priz_dovl_rukou != null)
								? priz_dovl_rukou.DbValue
								: null),
						((k_rukam != null)
								? k_rukam.DbValue
								: null),
						((id_ds_odes != null)
								? id_ds_odes.DbValue
								: null),
						((typ_ds_odes != null)
								? typ_ds_odes.DbValue
								: null),
						((zakon_rok != null)
								? zakon_rok.DbValue
								: null),
						((zakon_cislo != null)
								? zakon_cislo.DbValue
								: null),
						((paragraf != null)
								? paragraf.DbValue
								: null),
						((odstavec != null)
								? odstavec.DbValue
								: null),
						((pismeno != null)
								? pismeno.DbValue
								: null),
						((sp_zn_odes != null)
								? sp_zn_odes.DbValue
								: null),
						((znacka_nase != null)
								? znacka_nase.DbValue
								: null),
						((sp_zn_nase != null)
								? sp_zn_nase.DbValue
								: null),
						((dat_mpd0 != null)
								? dat_mpd0.DbValue
								: null),
						((duvod_chyby != null)
								? duvod_chyby.DbValue
								: null),
						((typ_duv_del != null)
								? typ_duv_del.DbValue
								: null),
						((dat_podpisu != null)
								? dat_podpisu.DbValue
								: null),
						((dat_over_k != null)
								? dat_over_k.DbValue
								: null),
						((velikost != null)
								? velikost.DbValue
								: null),
						((velikost_text != null)
								? velikost_text.DbValue
								: null),
						((priz_nearch_format != null)
								? priz_nearch_format.DbValue
								: null),
						((stav_rozlozeni_bmp != null)
								? stav_rozlozeni_bmp.DbValue
								: null),
						((stav_odpovedi_bmp != null)
								? stav_odpovedi_bmp.DbValue
								: null),
						((nazev_fun_zprac != null)
								? nazev_fun_zprac.DbValue
								: null),
						((typ_ed_txt != null)
								? typ_ed_txt.DbValue
								: null),
						((zpusob_dor_txt != null)
								? zpusob_dor_txt.DbValue
								: null),
						((stav_inb_txt != null)
								? stav_inb_txt.DbValue
								: null),
						((stav_epod_txt != null)
								? stav_epod_txt.DbValue
								: null),
						((nazev_su_akt != null)
								? nazev_su_akt.DbValue
								: null),
						((nazev_rf_akt != null)
								? nazev_rf_akt.DbValue
								: null),
						((nazev_motoru != null)
								? nazev_motoru.DbValue
								: null)};
				// ItemArray sets every cell of the still-detached row at once. A null element
				// leaves that cell at its column default, and no column here sets a DefaultValue,
				// so the cell stays DBNull.
				rowSeznamRow.ItemArray = columnValuesArray;
				// The row is added only after all its values are in place, so a single add puts
				// the complete row into the table.
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}
			
			/// <summary>
			/// Adds a row that holds only column defaults, so every cell is DBNull, including those
			/// of columns declared non-nullable. Callers set values on the returned row afterwards.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow AddSeznamRow() {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}
			/// <summary>
			/// Typed enumeration, taken from the Rows wrapper, lets foreach over the table yield
			/// SeznamRow directly. It is virtual, so a subclass can replace it.
			/// </summary>
			public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
		}
        
        /// Represents strongly named DataRow class.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed reference to the owning table, captured once in the constructor so every
            /// property can reach its column field without a cast.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Rows are built only through NewRowFromBuilder, so this.Table is a SeznamDataTable
            /// and the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every property of this class follows one pattern. The getter hands the raw cell,
            /// possibly DBNull, to the wrapper type's Parse. The setter writes DBNull for a null or
            /// IsNull value and the unwrapped BaseValue otherwise, and in both cases only when the
            /// cell would change. ixb is ordinal 0, MaxLength 12, and non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixb {
                get {
                    // The column's MaxLength is cast to ushort and passed with true. For ixb that
                    // value is 12.
                    return GString.Parse(this[this.tableSeznam.ixbColumn],(ushort)this.tableSeznam.ixbColumn.MaxLength,true);
                }
                set {
                    // The current cell is read first so that an unchanged value is not written.
                    // The DataRow indexer returns DBNull.Value, never null, for an empty cell, so
                    // the GetType call below always has an object.
                    object __value = this[this.tableSeznam.ixbColumn];
					// A null GString reference and one whose IsNull is true are handled alike:
					// both mean DBNull.
					if ((value == null || value.IsNull)) {
                        // Only a cell that is not already DBNull is cleared, so clearing an empty
                        // cell raises no change events.
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						// BaseValue supplies the plain string that is stored in the cell.
						string vl = value.BaseValue;
                        // The type test comes first and short-circuits, so the string cast only
                        // runs on a cell that holds a string. Example: the cell is DBNull and the
                        // value is "A1", so the types differ and the write happens. With the cell
                        // already "A1", nothing is written.
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixbColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mailbox, ordinal 1 and the second AddSeznamRow argument, is nullable with MaxLength
            /// 100, the number its getter passes to GString.Parse. Assigning null to a cell that is
            /// already empty writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString mailbox {
                get {
                    return GString.Parse(this[this.tableSeznam.mailboxColumn],(ushort)this.tableSeznam.mailboxColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.mailboxColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mailboxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.mailboxColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uidl, ordinal 2, is nullable and limited to 200. The getter passes 200 to Parse, and
            /// assigning a string equal to the stored one leaves the cell and its row state
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(200, 0)]
            public GString uidl {
                get {
                    return GString.Parse(this[this.tableSeznam.uidlColumn],(ushort)this.tableSeznam.uidlColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.uidlColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uidlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.uidlColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// message_id, ordinal 3, is one of the 254-character columns. The getter passes 254,
            /// and the setter skips the write when the stored string already equals the BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString message_id {
                get {
                    return GString.Parse(this[this.tableSeznam.message_idColumn],(ushort)this.tableSeznam.message_idColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.message_idColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.message_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.message_idColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// correlation_id, ordinal 4, shares the 254 limit with message_id and the two mail
            /// columns. It is nullable, so assigning null stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString correlation_id {
                get {
                    return GString.Parse(this[this.tableSeznam.correlation_idColumn],(ushort)this.tableSeznam.correlation_idColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.correlation_idColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.correlation_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.correlation_idColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mail_to, ordinal 5, is nullable and limited to 254. A GString whose IsNull is true
            /// clears the cell exactly as a null reference does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString mail_to {
                get {
                    return GString.Parse(this[this.tableSeznam.mail_toColumn],(ushort)this.tableSeznam.mail_toColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.mail_toColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mail_toColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.mail_toColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mail_from, ordinal 6, is the last of the four 254-character columns at the start of
            /// the table. Its getter passes 254 and true to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString mail_from {
                get {
                    return GString.Parse(this[this.tableSeznam.mail_fromColumn],(ushort)this.tableSeznam.mail_fromColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.mail_fromColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mail_fromColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.mail_fromColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_pod, ordinal 7, is a non-nullable DateTime. The getter calls GDateTime.Parse
            /// with the raw cell and no length. The setter unboxes only after confirming that the
            /// cell holds a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_podColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        // The DateTime != operator compares ticks only, so assigning a value with
                        // the same ticks but a different Kind leaves the cell unchanged.
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_podColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_inb, ordinal 8, is a non-nullable Int16 read through GInt16.Parse. Example:
            /// with a stored 3, assigning 3 writes nothing and assigning 4 writes 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_inb {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_inbColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.stav_inbColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_inbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        // (short)__value is an unbox, which needs the cell to hold exactly a boxed
                        // short. The GetType test before it guarantees that.
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.stav_inbColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zpusob_dor, ordinal 9, is a non-nullable Int16. Its getter takes no length, and a
            /// null assignment still reaches the DBNull branch, against the column's AllowDBNull
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zpusob_dor {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zpusob_dorColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.zpusob_dorColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zpusob_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.zpusob_dorColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_elp, ordinal 10, is another non-nullable Int16. Writes happen only when the
            /// cell is DBNull or holds a different short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_elp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_elpColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_elpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_elpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_elpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_cer, ordinal 11, is a nullable 12-character string. ixs_cer_c at ordinal 32 has
            /// the same type and limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_cer {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_cerColumn],(ushort)this.tableSeznam.ixs_cerColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_cerColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixs_cerColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_verif, ordinal 12, is a non-nullable Int16. Its counterpart priz_verif_c sits
            /// at ordinal 30 with the same rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_verif {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_verifColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_verifColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_verifColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_verifColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// hu_sajn, ordinal 13, is a non-nullable Int16. hu_sajn_c at ordinal 33 mirrors it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 hu_sajn {
                get {
                    return GInt16.Parse(this[this.tableSeznam.hu_sajnColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.hu_sajnColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.hu_sajnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.hu_sajnColumn] = vl;
                        }
                    }
                }
            }

            /// <summary>
            /// dat_verif, ordinal 14, is a DateTime that accepts DBNull. Assigning null to a filled
            /// cell clears it, which the column permits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_verif {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_verifColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_verifColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_verifColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
						if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_verifColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita, ordinal 15, is a non-nullable Int16. Only a differing short or a
            /// previously empty cell causes a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.aktivitaColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.aktivitaColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena, ordinal 16, is a non-nullable DateTime, one of four DateTime columns
            /// declared non-nullable in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_zmenaColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov, ordinal 17, is limited to 12. Apart from ixb and nazev_motoru, it is the
            /// only string column declared non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn],(ushort)this.tableSeznam.zmenu_provColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.zmenu_provColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.zmenu_provColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// poznamka, ordinal 18, is nullable with a 254 limit, which its getter passes to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn],(ushort)this.tableSeznam.poznamkaColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.poznamkaColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.poznamkaColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun, ordinal 19, is a nullable 12-character string. Its getter passes 12 and
            /// true to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_funColumn],(ushort)this.tableSeznam.ixs_funColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_funColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixs_funColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_su, ordinal 20, is a nullable string capped at 12, and it follows the same
            /// write-if-different rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_su {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_suColumn],(ushort)this.tableSeznam.ixs_suColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_suColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixs_suColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_typ_txt, ordinal 21, has neither a GLengthAttribute nor a MaxLength. The
            /// column's -1 is cast to ushort and reaches Parse as 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_typ_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_typ_txtColumn],(ushort)this.tableSeznam.ixs_typ_txtColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_typ_txtColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixs_typ_txtColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixp, ordinal 22, is a nullable 12-character string. Its getter passes 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableSeznam.ixpColumn],(ushort)this.tableSeznam.ixpColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixb_nad, ordinal 23, is nullable and shares ixb's 12-character limit, but no key or
            /// uniqueness rule applies to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixb_nad {
                get {
                    return GString.Parse(this[this.tableSeznam.ixb_nadColumn],(ushort)this.tableSeznam.ixb_nadColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixb_nadColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixb_nadColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixb_nadColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_rozl, ordinal 24, is a non-nullable Int16. Assigning the stored value again
            /// leaves the row without a change notification.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_rozl {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_rozlColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_rozlColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_rozlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_rozlColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// epod_s_odp, ordinal 25, is a non-nullable Int16 read through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 epod_s_odp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.epod_s_odpColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.epod_s_odpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.epod_s_odpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.epod_s_odpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_verif, ordinal 26, is a non-nullable Int16. stav_verif_c at ordinal 31 follows
            /// the same rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_verif {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_verifColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.stav_verifColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_verifColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.stav_verifColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_prij, ordinal 27, is a non-nullable DateTime. The DateTime unbox in the setter
            /// is guarded by the type test, as for dat_pod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_prij {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_prijColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_prijColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_prijColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zprac, ordinal 28, is a nullable DateTime. Clearing it with null stores DBNull,
            /// and reading it back passes that DBNull to GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zprac {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zpracColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_zpracColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zpracColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_zpracColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_odp, ordinal 29, is a nullable DateTime with the same tick-based equality test
            /// before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_odp {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_odpColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_odpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_odpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_odpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_verif_c, ordinal 30, is a non-nullable Int16 paired with priz_verif.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_verif_c {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_verif_cColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_verif_cColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_verif_cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_verif_cColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_verif_c, ordinal 31, is a non-nullable Int16 paired with stav_verif.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_verif_c {
                get {
                    return GInt16.Parse(this[this.tableSeznam.stav_verif_cColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.stav_verif_cColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_verif_cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.stav_verif_cColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_cer_c, ordinal 32, is a nullable string limited to 12, like ixs_cer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_cer_c {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_cer_cColumn],(ushort)this.tableSeznam.ixs_cer_cColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_cer_cColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_cer_cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.ixs_cer_cColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// hu_sajn_c, ordinal 33, is a non-nullable Int16 paired with hu_sajn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 hu_sajn_c {
                get {
                    return GInt16.Parse(this[this.tableSeznam.hu_sajn_cColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.hu_sajn_cColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.hu_sajn_cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.hu_sajn_cColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_neodp, ordinal 34, is a non-nullable Int16. A cell holding DBNull always takes
            /// the write branch, since its type is not short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_neodp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_neodpColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_neodpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_neodpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_neodpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ed, ordinal 35, is a non-nullable Int16. typ_ed_txt at ordinal 68 is a separate
            /// 50-character string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ed {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_edColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.typ_edColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_edColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.typ_edColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_automat, ordinal 36, is a non-nullable Int16 using the same guarded unbox.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_automat {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_automatColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_automatColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_automatColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_automatColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_vnitr_adr, ordinal 37, is a nullable string limited to 100, which its getter
            /// passes to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString id_vnitr_adr {
                get {
                    return GString.Parse(this[this.tableSeznam.id_vnitr_adrColumn],(ushort)this.tableSeznam.id_vnitr_adrColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.id_vnitr_adrColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_vnitr_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.id_vnitr_adrColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// utvar, ordinal 38, is a nullable 100-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString utvar {
                get {
                    return GString.Parse(this[this.tableSeznam.utvarColumn],(ushort)this.tableSeznam.utvarColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.utvarColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.utvarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.utvarColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// motorinb, ordinal 39, is a nullable string limited to 50. nazev_motoru at ordinal 74
            /// is a separate column without a limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString motorinb {
                get {
                    return GString.Parse(this[this.tableSeznam.motorinbColumn],(ushort)this.tableSeznam.motorinbColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.motorinbColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.motorinbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.motorinbColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// znacka_odes, ordinal 40, is a nullable 50-character string. Its getter passes 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString znacka_odes {
                get {
                    return GString.Parse(this[this.tableSeznam.znacka_odesColumn],(ushort)this.tableSeznam.znacka_odesColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.znacka_odesColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.znacka_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.znacka_odesColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zakon_dz, ordinal 41, is a nullable string limited to 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString zakon_dz {
                get {
                    return GString.Parse(this[this.tableSeznam.zakon_dzColumn],(ushort)this.tableSeznam.zakon_dzColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.zakon_dzColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zakon_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.zakon_dzColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// original, ordinal 42, has no GLengthAttribute and no MaxLength, so 65535 reaches
            /// Parse, as for ixs_typ_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString original {
                get {
                    return GString.Parse(this[this.tableSeznam.originalColumn],(ushort)this.tableSeznam.originalColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.originalColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.originalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.originalColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// paragraf_dz, ordinal 43, is nullable and limited to 100, unlike paragraf at ordinal
            /// 51, which is limited to 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString paragraf_dz {
                get {
                    return GString.Parse(this[this.tableSeznam.paragraf_dzColumn],(ushort)this.tableSeznam.paragraf_dzColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.paragraf_dzColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.paragraf_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.paragraf_dzColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// odstavec_dz, ordinal 44, is a nullable 100-character string, while odstavec at
            /// ordinal 52 is limited to 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString odstavec_dz {
                get {
                    return GString.Parse(this[this.tableSeznam.odstavec_dzColumn],(ushort)this.tableSeznam.odstavec_dzColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.odstavec_dzColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.odstavec_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.odstavec_dzColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_dovl_rukou, ordinal 45, is a non-nullable Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_dovl_rukou {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_dovl_rukouColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_dovl_rukouColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_dovl_rukouColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_dovl_rukouColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// k_rukam, ordinal 46, is a nullable string limited to 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString k_rukam {
                get {
                    return GString.Parse(this[this.tableSeznam.k_rukamColumn],(ushort)this.tableSeznam.k_rukamColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.k_rukamColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.k_rukamColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.k_rukamColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_ds_odes, ordinal 47, is a nullable 100-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString id_ds_odes {
                get {
                    return GString.Parse(this[this.tableSeznam.id_ds_odesColumn],(ushort)this.tableSeznam.id_ds_odesColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.id_ds_odesColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_ds_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.id_ds_odesColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ds_odes, ordinal 48, is a non-nullable Int16, unlike zakon_rok right after it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ds_odes {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_ds_odesColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.typ_ds_odesColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_ds_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.typ_ds_odesColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zakon_rok, ordinal 49, is one of only two Int16 columns that accept DBNull, so
            /// assigning null here is within the column's rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zakon_rok {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zakon_rokColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.zakon_rokColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zakon_rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.zakon_rokColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zakon_cislo, ordinal 50, is a nullable Int32 read through GInt32.Parse. The setter
            /// unwraps an int from BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 zakon_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznam.zakon_cisloColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.zakon_cisloColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zakon_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int vl = value.BaseValue;
						// Cells of this Int32 column hold either a boxed int or DBNull. The type
						// test routes DBNull straight to a write, and the int unbox runs only on a
						// boxed int.
						if ((__value.GetType() != typeof(int) || vl != (int)__value)) {
                            this[this.tableSeznam.zakon_cisloColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// paragraf, ordinal 51, is a nullable string limited to 5. Its getter passes 5 and
            /// true to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(5, 0)]
            public GString paragraf {
                get {
                    return GString.Parse(this[this.tableSeznam.paragrafColumn],(ushort)this.tableSeznam.paragrafColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.paragrafColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.paragrafColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.paragrafColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// odstavec, ordinal 52, shares the 5-character limit with paragraf and pismeno.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(5, 0)]
            public GString odstavec {
                get {
                    return GString.Parse(this[this.tableSeznam.odstavecColumn],(ushort)this.tableSeznam.odstavecColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.odstavecColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.odstavecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.odstavecColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// pismeno, ordinal 53, is a nullable 5-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(5, 0)]
            public GString pismeno {
                get {
                    return GString.Parse(this[this.tableSeznam.pismenoColumn],(ushort)this.tableSeznam.pismenoColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.pismenoColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.pismenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.pismenoColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sp_zn_odes, ordinal 54, is a nullable string limited to 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString sp_zn_odes {
                get {
                    return GString.Parse(this[this.tableSeznam.sp_zn_odesColumn],(ushort)this.tableSeznam.sp_zn_odesColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.sp_zn_odesColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.sp_zn_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.sp_zn_odesColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// znacka_nase, ordinal 55, is a nullable 50-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString znacka_nase {
                get {
                    return GString.Parse(this[this.tableSeznam.znacka_naseColumn],(ushort)this.tableSeznam.znacka_naseColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.znacka_naseColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.znacka_naseColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.znacka_naseColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sp_zn_nase, ordinal 56, is a nullable 50-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString sp_zn_nase {
                get {
                    return GString.Parse(this[this.tableSeznam.sp_zn_naseColumn],(ushort)this.tableSeznam.sp_zn_naseColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.sp_zn_naseColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.sp_zn_naseColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.sp_zn_naseColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_mpd0, ordinal 57, is the last of the non-nullable DateTime columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_mpd0 {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_mpd0Column]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_mpd0Column];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_mpd0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_mpd0Column] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// duvod_chyby, ordinal 58, is a nullable string limited to 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString duvod_chyby {
                get {
                    return GString.Parse(this[this.tableSeznam.duvod_chybyColumn],(ushort)this.tableSeznam.duvod_chybyColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.duvod_chybyColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.duvod_chybyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.duvod_chybyColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_duv_del, ordinal 59, is a non-nullable Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_duv_del {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_duv_delColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.typ_duv_delColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_duv_delColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.typ_duv_delColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_podpisu, ordinal 60, is a nullable DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_podpisu {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_podpisuColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_podpisuColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podpisuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_podpisuColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_over_k, ordinal 61, is a nullable DateTime with the same guarded unbox and tick
            /// comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_over_k {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_over_kColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_over_kColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_over_kColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						global::System.DateTime vl = value.BaseValue;
                        if ((__value.GetType() != typeof(global::System.DateTime) || vl != (global::System.DateTime)__value)) {
                            this[this.tableSeznam.dat_over_kColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// velikost, ordinal 62, is a nullable Int32. Example: with a stored 100, assigning 100
            /// writes nothing and assigning 2048 writes 2048.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 velikost {
                get {
                    return GInt32.Parse(this[this.tableSeznam.velikostColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.velikostColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.velikostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int vl = value.BaseValue;
						if ((__value.GetType() != typeof(int) || vl != (int)__value)) {
                            this[this.tableSeznam.velikostColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// velikost_text, ordinal 63, has no length limit, so the ushort cast of -1 passes
            /// 65535 to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString velikost_text {
                get {
                    return GString.Parse(this[this.tableSeznam.velikost_textColumn],(ushort)this.tableSeznam.velikost_textColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.velikost_textColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.velikost_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.velikost_textColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_nearch_format, ordinal 64, is the other Int16 column that accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_nearch_format {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_nearch_formatColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_nearch_formatColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_nearch_formatColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						short vl = value.BaseValue;
                        if ((__value.GetType() != typeof(short) || vl != (short)__value)) {
                            this[this.tableSeznam.priz_nearch_formatColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_rozlozeni_bmp, ordinal 65, is a nullable Int32 read through GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 stav_rozlozeni_bmp {
                get {
                    return GInt32.Parse(this[this.tableSeznam.stav_rozlozeni_bmpColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.stav_rozlozeni_bmpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_rozlozeni_bmpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int vl = value.BaseValue;
						if ((__value.GetType() != typeof(int) || vl != (int)__value)) {
                            this[this.tableSeznam.stav_rozlozeni_bmpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_odpovedi_bmp, ordinal 66, is a nullable Int32 with the same guarded int unbox.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 stav_odpovedi_bmp {
                get {
                    return GInt32.Parse(this[this.tableSeznam.stav_odpovedi_bmpColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.stav_odpovedi_bmpColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_odpovedi_bmpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						int vl = value.BaseValue;
						if ((__value.GetType() != typeof(int) || vl != (int)__value)) {
                            this[this.tableSeznam.stav_odpovedi_bmpColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev_fun_zprac, ordinal 67, is a nullable string limited to 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString nazev_fun_zprac {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_fun_zpracColumn],(ushort)this.tableSeznam.nazev_fun_zpracColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.nazev_fun_zpracColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_fun_zpracColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.nazev_fun_zpracColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ed_txt, ordinal 68, is a nullable 50-character string, the first of four
            /// consecutive 50-character text columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString typ_ed_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.typ_ed_txtColumn],(ushort)this.tableSeznam.typ_ed_txtColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.typ_ed_txtColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_ed_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.typ_ed_txtColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zpusob_dor_txt, ordinal 69, is a nullable string limited to 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString zpusob_dor_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.zpusob_dor_txtColumn],(ushort)this.tableSeznam.zpusob_dor_txtColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.zpusob_dor_txtColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zpusob_dor_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.zpusob_dor_txtColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_inb_txt, ordinal 70, is a nullable 50-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString stav_inb_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_inb_txtColumn],(ushort)this.tableSeznam.stav_inb_txtColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.stav_inb_txtColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_inb_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.stav_inb_txtColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_epod_txt, ordinal 71, is the last of the 50-character text columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(50, 0)]
            public GString stav_epod_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.stav_epod_txtColumn],(ushort)this.tableSeznam.stav_epod_txtColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.stav_epod_txtColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_epod_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.stav_epod_txtColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev_su_akt, ordinal 72, has no length limit, so 65535 is passed to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_su_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_su_aktColumn],(ushort)this.tableSeznam.nazev_su_aktColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.nazev_su_aktColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.nazev_su_aktColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev_rf_akt, ordinal 73, also has no length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_rf_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_rf_aktColumn],(ushort)this.tableSeznam.nazev_rf_aktColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.nazev_rf_aktColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_rf_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.nazev_rf_aktColumn] = vl;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev_motoru, ordinal 74, is the last column: a string with no length limit that is
            /// declared non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_motoru {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_motoruColumn],(ushort)this.tableSeznam.nazev_motoruColumn.MaxLength,true);
                }
                set {
                    object __value = this[this.tableSeznam.nazev_motoruColumn];
					if ((value == null || value.IsNull)) {
                        if ((__value != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_motoruColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
						string vl = value.BaseValue;
                        if ((__value.GetType() != typeof(string) || vl != (string)__value)) {
                            this[this.tableSeznam.nazev_motoruColumn] = vl;
                        }
                    }
                }
            }
        }
        
        /// Row event argument class
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are fixed at construction. The table's On overrides create a new
            /// instance for each notification.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action as given, without checks, so a null row is kept as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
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
            /// Carries the DataRowAction from the underlying DataRowChangeEventArgs, such as Add on
            /// insertion, Change on a value write, or Delete on deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Each value equals the ordinal the column receives from the add order in
        /// SeznamDataTable.InitClass. So (int)ColSeznam.dat_pod is 7 and indexes the same column as
        /// dat_podColumn, and the 75 values end at nazev_motoru = 74.
        /// </summary>
        public enum ColSeznam {
            /// <summary>
            /// Ordinal 0, the primary-key column.
            /// </summary>
            ixb=0,
            mailbox=1,
            uidl=2,
            message_id=3,
            correlation_id=4,
            mail_to=5,
            mail_from=6,
            dat_pod=7,
            stav_inb=8,
            zpusob_dor=9,
            priz_elp=10,
            ixs_cer=11,
            priz_verif=12,
            hu_sajn=13,
            dat_verif=14,
            aktivita=15,
            dat_zmena=16,
            zmenu_prov=17,
            poznamka=18,
            ixs_fun=19,
            ixs_su=20,
            ixs_typ_txt=21,
            ixp=22,
            ixb_nad=23,
            priz_rozl=24,
            epod_s_odp=25,
            stav_verif=26,
            dat_prij=27,
            dat_zprac=28,
            dat_odp=29,
            priz_verif_c=30,
            stav_verif_c=31,
            ixs_cer_c=32,
            hu_sajn_c=33,
            priz_neodp=34,
            typ_ed=35,
            priz_automat=36,
            id_vnitr_adr=37,
            utvar=38,
            motorinb=39,
            znacka_odes=40,
            zakon_dz=41,
            original=42,
            paragraf_dz=43,
            odstavec_dz=44,
            priz_dovl_rukou=45,
            k_rukam=46,
            id_ds_odes=47,
            typ_ds_odes=48,
            zakon_rok=49,
            zakon_cislo=50,
            paragraf=51,
            odstavec=52,
            pismeno=53,
            sp_zn_odes=54,
            znacka_nase=55,
            sp_zn_nase=56,
            dat_mpd0=57,
            duvod_chyby=58,
            typ_duv_del=59,
            dat_podpisu=60,
            dat_over_k=61,
            velikost=62,
            velikost_text=63,
            priz_nearch_format=64,
            stav_rozlozeni_bmp=65,
            stav_odpovedi_bmp=66,
            nazev_fun_zprac=67,
            typ_ed_txt=68,
            zpusob_dor_txt=69,
            stav_inb_txt=70,
            stav_epod_txt=71,
            nazev_su_akt=72,
            nazev_rf_akt=73,
            nazev_motoru=74,
        }

        /// <summary>
        /// Signature shared by the four typed row events. The sender is the SeznamDataTable that
        /// raises them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

	}
	
}
