/*
 * Defines a typed DataSet with one table, OdeslaniSeznamPrilohPisemnosti, whose 39 columns are
 * declared in a fixed order and exposed through typed row properties that wrap raw values in
 * GString, GInt16, GInt32 and GDateTime. The public constructor and InitializeDerivedDataSet build
 * the schema through InitClass. The serialization constructor, ReadXmlSerializable and Clone
 * rebuild or copy the schema and then call InitVars, so the cached table and column fields point
 * at the live DataColumn objects. Every row property reads and writes through those cached fields,
 * so they must be re-bound whenever the table or its columns are replaced; SchemaChanged does this
 * when a table or relation is removed. The table re-raises the DataTable row events as typed
 * events, and two static schema providers register the dataset schema with an XmlSchemaSet for XML
 * serialization.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OdeslaniSeznamPrilohPisemnostiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class OdeslaniSeznamPrilohPisemnostiDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the single table. InitClass sets it to the new table, and InitVars
        /// re-reads it by name from Tables, so it becomes null once that table has been removed and
        /// SchemaChanged has run.
        /// </summary>
        private OdeslaniSeznamPrilohPisemnostiDataTable tableOdeslaniSeznamPrilohPisemnosti;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OdeslaniSeznamPrilohPisemnostiDataTable OdeslaniSeznamPrilohPisemnosti {
            // Returns the cached field instead of looking the table up, so after a change to the
            // Tables collection it is only current once InitVars has run again.
            get {
                return this.tableOdeslaniSeznamPrilohPisemnosti;
            }
        }
        
        /// <summary>
        /// Overrides the DataSet property with a plain private field, so the mode chosen here is
        /// what Clone copies and what the typed class reports; the field starts at IncludeSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Starts at IncludeSchema, and InitClass assigns the same value again, so a new instance
        /// serializes its schema along with its data unless a caller changes the mode.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OdeslaniSeznamPrilohPisemnostiDataSet() {
            // BeginInit and EndInit form the ISupportInitialize pair around schema building, so
            // InitClass adds the table while the DataSet is still in its initialisation phase.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass, so adding the table during
            // construction never reaches it; from here on every removal from Tables or Relations
            // re-runs InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor; it passes false to the base constructor so the base does
        /// not build the schema itself, then takes one of two paths depending on whether the
        /// payload is binary or XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OdeslaniSeznamPrilohPisemnostiDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the table's own serialization constructor already runs its InitVars,
            // so InitVars(false) only re-reads the table field, and the handler is attached before
            // the early return skips the XML path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path reads the schema text stored under the XmlSchema key; both branches
            // below parse this same string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a scratch DataSet, so its table
            // can be recreated as the typed OdeslaniSeznamPrilohPisemnostiDataTable instead of
            // arriving as an untyped DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["OdeslaniSeznamPrilohPisemnosti"] != null)) {
                    // The internal table constructor copies only the name, casing, locale,
                    // namespace, prefix and capacity; it adds no columns, so the columns arrive
                    // through the Merge below. If the schema has no table of this name, nothing is
                    // added here.
                    base.Tables.Add(new OdeslaniSeznamPrilohPisemnostiDataTable(ds.Tables["OdeslaniSeznamPrilohPisemnosti"]));
                }
                // Dataset-level settings are copied from the scratch DataSet before merging, so
                // the merge runs against the same name, namespace, locale, case sensitivity and
                // constraint setting.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add brings in the scratch schema, including the
                // columns the typed table still lacks; preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // The columns only exist after the merge, so InitVars has to come last to bind the
                // column fields; called before the merge it would leave every column field null.
                this.InitVars();
            }
            else {
                // Without IncludeSchema the schema text is read straight into this DataSet, with
                // no scratch copy.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data carried in the serialization info into the tables prepared above.
            this.GetSerializationData(info, context);
            // Attached last so that the table adds above do not pass through SchemaChanged; from
            // here on removals re-bind the cached fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone creates the copy as an instance of the same runtime type, which is why
            // the cast to this class holds.
            OdeslaniSeznamPrilohPisemnostiDataSet cln = ((OdeslaniSeznamPrilohPisemnostiDataSet)(base.Clone()));
            // Re-binds the clone's cached table and column fields to the tables the clone actually
            // holds, so its accessors never reach into the source's table.
            cln.InitVars();
            // The mode lives in this class's private field, so it is copied here to give the clone
            // the same setting as the source.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this DataSet first, so the table from InitClass is dropped; the
                // removal runs SchemaChanged and nulls the table field until InitVars below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml loads schema and rows together into the scratch DataSet; the typed table
                // built next receives both through the Merge.
                ds.ReadXml(reader);
                if ((ds.Tables["OdeslaniSeznamPrilohPisemnosti"] != null)) {
                    // As in the constructor, the typed table is created from the scratch table's
                    // settings but without columns.
                    base.Tables.Add(new OdeslaniSeznamPrilohPisemnostiDataTable(ds.Tables["OdeslaniSeznamPrilohPisemnosti"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge adds the missing columns and the rows, and only then can InitVars bind the
                // column fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without IncludeSchema the XML is read into the schema already present, and the
                // fields are re-bound afterwards in case ReadXml changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the schema into memory and parses it back, turning this DataSet's schema into
            // an XmlSchema object for the schema providers.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; without this the reader would start at the end of the written
            // schema and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by name, so the field is null when no table of that name exists;
            // a table of another class under the same name makes the cast throw
            // InvalidCastException.
            this.tableOdeslaniSeznamPrilohPisemnosti = ((OdeslaniSeznamPrilohPisemnostiDataTable)(base.Tables["OdeslaniSeznamPrilohPisemnosti"]));
            // initTable is false only on the binary deserialization path, where the table has
            // already bound its own column fields.
            if ((initTable == true)) {
                if ((this.tableOdeslaniSeznamPrilohPisemnosti != null)) {
                    this.tableOdeslaniSeznamPrilohPisemnosti.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OdeslaniSeznamPrilohPisemnostiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.OdeslaniSeznamPrilohPisemnosti/1.0";
            // A fixed culture rather than the current one, so string comparison and sorting inside
            // the DataSet do not vary with the machine's culture settings.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // EnforceConstraints is on, so constraints added to this DataSet are checked as rows
            // change.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's public constructor adds all columns, so the table is complete before it
            // joins Tables; in the public DataSet constructor the SchemaChanged handler is
            // attached only after this.
            this.tableOdeslaniSeznamPrilohPisemnosti = new OdeslaniSeznamPrilohPisemnostiDataTable();
            base.Tables.Add(this.tableOdeslaniSeznamPrilohPisemnosti);
            this.m_ixsxme = "Wfl.OdeslaniSeznamPrilohPisemnosti";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOdeslaniSeznamPrilohPisemnosti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the schema, so the result always
            // reflects InitClass and not the state of some existing instance.
            OdeslaniSeznamPrilohPisemnostiDataSet ds = new OdeslaniSeznamPrilohPisemnostiDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard is limited to the dataset's own namespace, so the serializer expects
            // the dataset's elements and no others inside this type.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The dataset schema is serialized once here and reused both for the comparison and
            // for the final Add.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When the set already holds schemas for this target namespace, each is serialized and
            // compared with this one before deciding whether to add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 holds this schema's bytes for the whole comparison; only s2 is refilled
                    // per candidate.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        // Truncates s2 before each candidate is written, so bytes from a longer
                        // earlier candidate cannot remain behind.
                        s2.SetLength(0);
                        ((global::System.Xml.Schema.XmlSchema)(schemas.Current)).Write(s2);
                        // Lengths are compared first, so only candidates of the same serialized
                        // length are read back byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams advance in step; the loop stops at the end of s1 or at
                            // the first pair of bytes read that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding the schema again; for example, a second call with the
                            // same set finds the schema the first call added.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the set has no schema for the namespace or no candidate matched; the
            // dataset schema is then added to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
		[global::System.Serializable]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public class OdeslaniSeznamPrilohPisemnostiDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow> {
            
            /// <summary>
            /// One field per column, set by InitClass when the table is built and re-bound by name
            /// in InitVars; the row properties index the row through these, so a null field makes
            /// them fail.
            /// </summary>
            private System.Data.DataColumn columnixp;
            
            /// <summary>
            /// por_cislo is one of the int columns; the others are konvertovat and the four
            /// velikost columns.
            /// </summary>
            private System.Data.DataColumn columnpor_cislo;
            
            private System.Data.DataColumn columnobsah_text;
            
            private System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// dat_zmena is the table's only DateTime column.
            /// </summary>
            private System.Data.DataColumn columndat_zmena;
            
            private System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// s_ele is one of the short columns, which the row exposes as GInt16.
            /// </summary>
            private System.Data.DataColumn columns_ele;
            
            private System.Data.DataColumn columnixb;
            
            private System.Data.DataColumn columnaktivita;
            
            private System.Data.DataColumn columns_sgn;
            
            private System.Data.DataColumn columnje_podpis;
            
            private System.Data.DataColumn columnixb_podpis;
            
            private System.Data.DataColumn columnje_cas_r;
            
            private System.Data.DataColumn columnixb_cas_r;
            
            private System.Data.DataColumn columnixs_ulo_podpis;
            
            private System.Data.DataColumn columnixs_ulo_cas_r;
            
            private System.Data.DataColumn columnvyber_ixb;
            
            private System.Data.DataColumn columnvyber_podpis;
            
            private System.Data.DataColumn columnvyber_cas_r;
            
            private System.Data.DataColumn columnkonvertovat;
            
            /// <summary>
            /// soubor_pri holds strings of at most 50 characters, as set in InitClass.
            /// </summary>
            private System.Data.DataColumn columnsoubor_pri;
            
            private System.Data.DataColumn columnkov_typ_soub;
            
            /// <summary>
            /// soubor holds strings of at most 254 characters.
            /// </summary>
            private System.Data.DataColumn columnsoubor;
            
            private System.Data.DataColumn columndisplay_only;
            
            private System.Data.DataColumn columnpopis;
            
            private System.Data.DataColumn columnje_in_sgn;
            
            private System.Data.DataColumn columnje_in_cr;
            
            private System.Data.DataColumn columnje_ixs_ulo_pre;
            
            private System.Data.DataColumn columnvyber_ixs_ulo_pre;
            
            private System.Data.DataColumn columnixs_ulo_pre;
            
            private System.Data.DataColumn columnsoubor_pre;
            
            private System.Data.DataColumn columnsoubor_pri_pre;
            
            private System.Data.DataColumn columnixs_ulo;
            
            /// <summary>
            /// velikost and the three velikost columns after it are int columns.
            /// </summary>
            private System.Data.DataColumn columnvelikost;
            
            private System.Data.DataColumn columnvelikost_podpisu;
            
            private System.Data.DataColumn columnvelikost_tst;
            
            private System.Data.DataColumn columnvelikost_pre;
            
            private System.Data.DataColumn columntyp_konverze;
            
            private System.Data.DataColumn columntyp_tisku;
            
            /// <summary>
            /// Column accessors return the cached fields, so each returns null when InitVars ran on
            /// a table that lacks that column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn obsah_textColumn {
                get {
                    return this.columnobsah_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            /// <summary>
            /// Like the other accessors, ixbColumn is only as current as the last InitVars call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn je_podpisColumn {
                get {
                    return this.columnje_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixb_podpisColumn {
                get {
                    return this.columnixb_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn je_cas_rColumn {
                get {
                    return this.columnje_cas_r;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixb_cas_rColumn {
                get {
                    return this.columnixb_cas_r;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_ulo_podpisColumn {
                get {
                    return this.columnixs_ulo_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_ulo_cas_rColumn {
                get {
                    return this.columnixs_ulo_cas_r;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vyber_ixbColumn {
                get {
                    return this.columnvyber_ixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vyber_podpisColumn {
                get {
                    return this.columnvyber_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vyber_cas_rColumn {
                get {
                    return this.columnvyber_cas_r;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn konvertovatColumn {
                get {
                    return this.columnkonvertovat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn soubor_priColumn {
                get {
                    return this.columnsoubor_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn kov_typ_soubColumn {
                get {
                    return this.columnkov_typ_soub;
                }
            }
            
            /// <summary>
            /// souborColumn is also the source of the MaxLength of 254 that the soubor row property
            /// passes to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn display_onlyColumn {
                get {
                    return this.columndisplay_only;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn je_in_sgnColumn {
                get {
                    return this.columnje_in_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn je_in_crColumn {
                get {
                    return this.columnje_in_cr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn je_ixs_ulo_preColumn {
                get {
                    return this.columnje_ixs_ulo_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vyber_ixs_ulo_preColumn {
                get {
                    return this.columnvyber_ixs_ulo_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_ulo_preColumn {
                get {
                    return this.columnixs_ulo_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn soubor_preColumn {
                get {
                    return this.columnsoubor_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn soubor_pri_preColumn {
                get {
                    return this.columnsoubor_pri_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            /// <summary>
            /// velikostColumn exposes the int column read by the velikost row property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn velikost_podpisuColumn {
                get {
                    return this.columnvelikost_podpisu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn velikost_tstColumn {
                get {
                    return this.columnvelikost_tst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn velikost_preColumn {
                get {
                    return this.columnvelikost_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_konverzeColumn {
                get {
                    return this.columntyp_konverze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_tiskuColumn {
                get {
                    // The last accessor returns the column at position 38 in InitClass order.
                    return this.columntyp_tisku;
                }
            }
            
            /// <summary>
            /// Row count read through the Rows wrapper property declared in this class, not through
            /// DataTable.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Looks the row up by position through the Rows wrapper and casts it to the typed row;
            /// the cast holds because NewRowFromBuilder creates every row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiRow this[int index] {
                get {
                    return ((OdeslaniSeznamPrilohPisemnostiRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed events raised from the OnRow* overrides after the base DataTable events; their
            /// arguments carry the typed row and the DataRowAction.
            /// </summary>
            public event OdeslaniSeznamPrilohPisemnostiRowChangeEventHandler OdeslaniSeznamPrilohPisemnostiRowChanging;
            
            public event OdeslaniSeznamPrilohPisemnostiRowChangeEventHandler OdeslaniSeznamPrilohPisemnostiRowChanged;
            
            public event OdeslaniSeznamPrilohPisemnostiRowChangeEventHandler OdeslaniSeznamPrilohPisemnostiRowDeleting;
            
            public event OdeslaniSeznamPrilohPisemnostiRowChangeEventHandler OdeslaniSeznamPrilohPisemnostiRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiDataTable() {
                this.TableName = "OdeslaniSeznamPrilohPisemnosti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OdeslaniSeznamPrilohPisemnostiDataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names through ToString; for example en-US on both
                // the table and its DataSet leaves Locale unset here.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three settings
                // above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected OdeslaniSeznamPrilohPisemnostiDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOdeslaniSeznamPrilohPisemnostiRow(OdeslaniSeznamPrilohPisemnostiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                OdeslaniSeznamPrilohPisemnostiDataTable cln = ((OdeslaniSeznamPrilohPisemnostiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new OdeslaniSeznamPrilohPisemnostiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnobsah_text = base.Columns["obsah_text"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columns_ele = base.Columns["s_ele"];
                this.columnixb = base.Columns["ixb"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columnje_podpis = base.Columns["je_podpis"];
                this.columnixb_podpis = base.Columns["ixb_podpis"];
                this.columnje_cas_r = base.Columns["je_cas_r"];
                this.columnixb_cas_r = base.Columns["ixb_cas_r"];
                this.columnixs_ulo_podpis = base.Columns["ixs_ulo_podpis"];
                this.columnixs_ulo_cas_r = base.Columns["ixs_ulo_cas_r"];
                this.columnvyber_ixb = base.Columns["vyber_ixb"];
                this.columnvyber_podpis = base.Columns["vyber_podpis"];
                this.columnvyber_cas_r = base.Columns["vyber_cas_r"];
                this.columnkonvertovat = base.Columns["konvertovat"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columnkov_typ_soub = base.Columns["kov_typ_soub"];
                this.columnsoubor = base.Columns["soubor"];
                this.columndisplay_only = base.Columns["display_only"];
                this.columnpopis = base.Columns["popis"];
                this.columnje_in_sgn = base.Columns["je_in_sgn"];
                this.columnje_in_cr = base.Columns["je_in_cr"];
                this.columnje_ixs_ulo_pre = base.Columns["je_ixs_ulo_pre"];
                this.columnvyber_ixs_ulo_pre = base.Columns["vyber_ixs_ulo_pre"];
                this.columnixs_ulo_pre = base.Columns["ixs_ulo_pre"];
                this.columnsoubor_pre = base.Columns["soubor_pre"];
                this.columnsoubor_pri_pre = base.Columns["soubor_pri_pre"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnvelikost_podpisu = base.Columns["velikost_podpisu"];
                this.columnvelikost_tst = base.Columns["velikost_tst"];
                this.columnvelikost_pre = base.Columns["velikost_pre"];
                this.columntyp_konverze = base.Columns["typ_konverze"];
                this.columntyp_tisku = base.Columns["typ_tisku"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column as a child element in XML, and the null
                // argument means no expression is set.
                this.columnixp = new System.Data.DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnpor_cislo = new System.Data.DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnobsah_text = new System.Data.DataColumn("obsah_text", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsah_text);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // The only DateTime column; its row property compares values with DateTime
                // equality.
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // Short columns such as s_ele accept values from -32768 to 32767; anything outside
                // that range cannot be stored in them.
                this.columns_ele = new System.Data.DataColumn("s_ele", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columnixb = new System.Data.DataColumn("ixb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columns_sgn = new System.Data.DataColumn("s_sgn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columnje_podpis = new System.Data.DataColumn("je_podpis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_podpis);
                this.columnixb_podpis = new System.Data.DataColumn("ixb_podpis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_podpis);
                this.columnje_cas_r = new System.Data.DataColumn("je_cas_r", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_cas_r);
                this.columnixb_cas_r = new System.Data.DataColumn("ixb_cas_r", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_cas_r);
                this.columnixs_ulo_podpis = new System.Data.DataColumn("ixs_ulo_podpis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_podpis);
                this.columnixs_ulo_cas_r = new System.Data.DataColumn("ixs_ulo_cas_r", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_cas_r);
                this.columnvyber_ixb = new System.Data.DataColumn("vyber_ixb", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyber_ixb);
                this.columnvyber_podpis = new System.Data.DataColumn("vyber_podpis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyber_podpis);
                this.columnvyber_cas_r = new System.Data.DataColumn("vyber_cas_r", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyber_cas_r);
                // konvertovat is an int column, unlike the short columns added just before it.
                this.columnkonvertovat = new System.Data.DataColumn("konvertovat", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonvertovat);
                this.columnsoubor_pri = new System.Data.DataColumn("soubor_pri", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columnkov_typ_soub = new System.Data.DataColumn("kov_typ_soub", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkov_typ_soub);
                this.columnsoubor = new System.Data.DataColumn("soubor", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                // display_only is a short column like the ones before konvertovat.
                this.columndisplay_only = new System.Data.DataColumn("display_only", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndisplay_only);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnje_in_sgn = new System.Data.DataColumn("je_in_sgn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_in_sgn);
                this.columnje_in_cr = new System.Data.DataColumn("je_in_cr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_in_cr);
                this.columnje_ixs_ulo_pre = new System.Data.DataColumn("je_ixs_ulo_pre", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_ixs_ulo_pre);
                this.columnvyber_ixs_ulo_pre = new System.Data.DataColumn("vyber_ixs_ulo_pre", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyber_ixs_ulo_pre);
                this.columnixs_ulo_pre = new System.Data.DataColumn("ixs_ulo_pre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_pre);
                this.columnsoubor_pre = new System.Data.DataColumn("soubor_pre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pre);
                this.columnsoubor_pri_pre = new System.Data.DataColumn("soubor_pri_pre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri_pre);
                this.columnixs_ulo = new System.Data.DataColumn("ixs_ulo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                // The four velikost columns are int, so values up to 2147483647 fit.
                this.columnvelikost = new System.Data.DataColumn("velikost", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnvelikost_podpisu = new System.Data.DataColumn("velikost_podpisu", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost_podpisu);
                this.columnvelikost_tst = new System.Data.DataColumn("velikost_tst", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost_tst);
                this.columnvelikost_pre = new System.Data.DataColumn("velikost_pre", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost_pre);
                // The last two columns, typ_konverze and typ_tisku, are short.
                this.columntyp_konverze = new System.Data.DataColumn("typ_konverze", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_konverze);
                this.columntyp_tisku = new System.Data.DataColumn("typ_tisku", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_tisku);
                // MaxLength is set on every string column after all columns are added; ADO.NET
                // rejects a longer string stored in such a column, so for example a 13-character
                // value for ixp, whose limit is 12, makes the assignment throw.
                this.columnixp.MaxLength = 12;
                this.columnobsah_text.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixb_podpis.MaxLength = 12;
                this.columnixb_cas_r.MaxLength = 12;
                this.columnixs_ulo_podpis.MaxLength = 12;
                this.columnixs_ulo_cas_r.MaxLength = 12;
                // The limits of 50 and 25 apply only to soubor_pri, soubor_pri_pre and
                // kov_typ_soub; every other string column is capped at 12 or 254.
                this.columnsoubor_pri.MaxLength = 50;
                this.columnkov_typ_soub.MaxLength = 25;
                this.columnsoubor.MaxLength = 254;
                this.columnpopis.MaxLength = 254;
                this.columnixs_ulo_pre.MaxLength = 12;
                this.columnsoubor_pre.MaxLength = 254;
                this.columnsoubor_pri_pre.MaxLength = 50;
                this.columnixs_ulo.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiRow NewOdeslaniSeznamPrilohPisemnostiRow() {
                return ((OdeslaniSeznamPrilohPisemnostiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new OdeslaniSeznamPrilohPisemnostiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OdeslaniSeznamPrilohPisemnostiRowChanged != null)) {
                    // The event field is read once for the null check and again for the call, with
                    // no local copy in between.
                    this.OdeslaniSeznamPrilohPisemnostiRowChanged(this, new OdeslaniSeznamPrilohPisemnostiRowChangeEvent(((OdeslaniSeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OdeslaniSeznamPrilohPisemnostiRowChanging != null)) {
                    this.OdeslaniSeznamPrilohPisemnostiRowChanging(this, new OdeslaniSeznamPrilohPisemnostiRowChangeEvent(((OdeslaniSeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OdeslaniSeznamPrilohPisemnostiRowDeleted != null)) {
                    this.OdeslaniSeznamPrilohPisemnostiRowDeleted(this, new OdeslaniSeznamPrilohPisemnostiRowChangeEvent(((OdeslaniSeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OdeslaniSeznamPrilohPisemnostiRowDeleting != null)) {
                    this.OdeslaniSeznamPrilohPisemnostiRowDeleting(this, new OdeslaniSeznamPrilohPisemnostiRowChangeEvent(((OdeslaniSeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOdeslaniSeznamPrilohPisemnostiRow(OdeslaniSeznamPrilohPisemnostiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset instance supplies both the namespace for the fixed attribute and
                // the schema to register.
                OdeslaniSeznamPrilohPisemnostiDataSet ds = new OdeslaniSeznamPrilohPisemnostiDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue as MaxOccurs stands for unbounded in the schema object model,
                // and MinOccurs 0 makes the leading schema elements optional.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Exactly one element from the diffgram namespace must follow: MinOccurs is 1 and
                // MaxOccurs keeps its default of 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed attribute values tie the type to this dataset's namespace and to the table
                // class name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "OdeslaniSeznamPrilohPisemnostiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same compare-or-add logic as GetTypedDataSetSchema, with its own pair of memory
                // streams.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            // Truncates s2 before each candidate schema is written into it.
                            s2.SetLength(0);
                            ((global::System.Xml.Schema.XmlSchema)(schemas.Current)).Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A byte walk that reaches the end of s1 counts as a match, and
                                // the schema is not added again.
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
                // Reached when no stored schema matched or none existed for the namespace.
                xs.Add(dsSchema);
                return type;
            }
		    
            /// <summary>
            /// Hides DataTable.Rows with a new GDataRowCollection wrapper over base.Rows, created
            /// on every access. Code in this class that uses this.Rows goes through the wrapper,
            /// while code that holds the table as a plain DataTable reaches the base collection.
            /// </summary>
            public Telvovio.General.GDataRowCollection<OdeslaniSeznamPrilohPisemnostiRow> Rows {
                get { return new Telvovio.General.GDataRowCollection<OdeslaniSeznamPrilohPisemnostiRow>(base.Rows); }
            }
		    
		    /// <summary>
		    ///Adds a OdeslaniSeznamPrilohPisemnostiRow row to the OdeslaniSeznamPrilohPisemnostiDataTable.
		    ///</summary>
		    /// <param name="ixp">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="por_cislo">
		    ///Class: GInt32
		    ///</param>
		    /// <param name="obsah_text">
		    ///Class: GString, Max length: 254
		    ///</param>
		    /// <param name="poznamka">
		    ///Class: GString, Max length: 254
		    ///</param>
		    /// <param name="dat_zmena">
		    ///Class: GDateTime
		    ///</param>
		    /// <param name="zmenu_prov">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="s_ele">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="ixb">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="aktivita">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="s_sgn">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="je_podpis">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="ixb_podpis">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="je_cas_r">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="ixb_cas_r">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="ixs_ulo_podpis">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="ixs_ulo_cas_r">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="vyber_ixb">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="vyber_podpis">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="vyber_cas_r">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="konvertovat">
		    ///Class: GInt32
		    ///</param>
		    /// <param name="soubor_pri">
		    ///Class: GString, Max length: 50
		    ///</param>
		    /// <param name="kov_typ_soub">
		    ///Class: GString, Max length: 25
		    ///</param>
		    /// <param name="soubor">
		    ///Class: GString, Max length: 254
		    ///</param>
		    /// <param name="display_only">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="popis">
		    ///Class: GString, Max length: 254
		    ///</param>
		    /// <param name="je_in_sgn">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="je_in_cr">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="je_ixs_ulo_pre">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="vyber_ixs_ulo_pre">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="ixs_ulo_pre">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="soubor_pre">
		    ///Class: GString, Max length: 254
		    ///</param>
		    /// <param name="soubor_pri_pre">
		    ///Class: GString, Max length: 50
		    ///</param>
		    /// <param name="ixs_ulo">
		    ///Class: GString, Max length: 12
		    ///</param>
		    /// <param name="velikost">
		    ///Class: GInt32
		    ///</param>
		    /// <param name="velikost_podpisu">
		    ///Class: GInt32
		    ///</param>
		    /// <param name="velikost_tst">
		    ///Class: GInt32
		    ///</param>
		    /// <param name="velikost_pre">
		    ///Class: GInt32
		    ///</param>
		    /// <param name="typ_konverze">
		    ///Class: GInt16
		    ///</param>
		    /// <param name="typ_tisku">
		    ///Class: GInt16
		    ///</param>
		    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiRow AddOdeslaniSeznamPrilohPisemnostiRow(Telvovio.General.GString ixp, Telvovio.General.GInt32 por_cislo, Telvovio.General.GString obsah_text, Telvovio.General.GString poznamka, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 s_ele, Telvovio.General.GString ixb, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 je_podpis, Telvovio.General.GString ixb_podpis, Telvovio.General.GInt16 je_cas_r, Telvovio.General.GString ixb_cas_r, Telvovio.General.GString ixs_ulo_podpis, Telvovio.General.GString ixs_ulo_cas_r, Telvovio.General.GInt16 vyber_ixb, Telvovio.General.GInt16 vyber_podpis, Telvovio.General.GInt16 vyber_cas_r, Telvovio.General.GInt32 konvertovat, Telvovio.General.GString soubor_pri, Telvovio.General.GString kov_typ_soub, Telvovio.General.GString soubor, Telvovio.General.GInt16 display_only, Telvovio.General.GString popis, Telvovio.General.GInt16 je_in_sgn, Telvovio.General.GInt16 je_in_cr, Telvovio.General.GInt16 je_ixs_ulo_pre, Telvovio.General.GInt16 vyber_ixs_ulo_pre, Telvovio.General.GString ixs_ulo_pre, Telvovio.General.GString soubor_pre, Telvovio.General.GString soubor_pri_pre, Telvovio.General.GString ixs_ulo, Telvovio.General.GInt32 velikost, Telvovio.General.GInt32 velikost_podpisu, Telvovio.General.GInt32 velikost_tst, Telvovio.General.GInt32 velikost_pre, Telvovio.General.GInt16 typ_konverze, Telvovio.General.GInt16 typ_tisku) {
                // Creates the typed row detached, fills every column with one ItemArray assignment
                // and only then adds it, so the row enters the table with all its values already
                // set.
                OdeslaniSeznamPrilohPisemnostiRow rowOdeslaniSeznamPrilohPisemnostiRow = ((OdeslaniSeznamPrilohPisemnostiRow)(this.NewRow()));
                // Values must follow column order: index 0 is ixp and index 38 is typ_tisku. A
                // null wrapper puts null in its slot instead of calling DbValue on it.
                object[] columnValuesArray = new object[] {
                        ((ixp == null) 
                                ? null
                                : ixp.DbValue),
                        ((por_cislo == null) 
                                ? null
                                : por_cislo.DbValue),
                        ((obsah_text == null) 
                                ? null
                                : obsah_text.DbValue),
                        ((poznamka == null) 
                                ? null
                                : poznamka.DbValue),
                        ((dat_zmena == null) 
                                ? null
                                : dat_zmena.DbValue),
                        ((zmenu_prov == null) 
                                ? null
                                : zmenu_prov.DbValue),
                        ((s_ele == null) 
                                ? null
                                : s_ele.DbValue),
                        ((ixb == null) 
                                ? null
                                : ixb.DbValue),
                        ((aktivita == null) 
                                ? null
                                : aktivita.DbValue),
                        ((s_sgn == null) 
                                ? null
                                : s_sgn.DbValue),
                        ((je_podpis == null) 
                                ? null
                                : je_podpis.DbValue),
                        ((ixb_podpis == null) 
                                ? null
                                : ixb_podpis.DbValue),
                        ((je_cas_r == null) 
                                ? null
                                : je_cas_r.DbValue),
                        ((ixb_cas_r == null) 
                                ? null
                                : ixb_cas_r.DbValue),
                        ((ixs_ulo_podpis == null) 
                                ? null
                                : ixs_ulo_podpis.DbValue),
                        ((ixs_ulo_cas_r == null) 
                                ? null
                                : ixs_ulo_cas_r.DbValue),
                        ((vyber_ixb == null) 
                                ? null
                                : vyber_ixb.DbValue),
                        ((vyber_podpis == null) 
                                ? null
                                : vyber_podpis.DbValue),
                        ((vyber_cas_r == null) 
                                ? null
                                : vyber_cas_r.DbValue),
                        ((konvertovat == null) 
                                ? null
                                : konvertovat.DbValue),
                        ((soubor_pri == null) 
                                ? null
                                : soubor_pri.DbValue),
                        ((kov_typ_soub == null) 
                                ? null
                                : kov_typ_soub.DbValue),
                        ((soubor == null) 
                                ? null
                                : soubor.DbValue),
                        ((display_only == null) 
                                ? null
                                : display_only.DbValue),
                        ((popis == null) 
                                ? null
                                : popis.DbValue),
                        ((je_in_sgn == null) 
                                ? null
                                : je_in_sgn.DbValue),
                        ((je_in_cr == null) 
                                ? null
                                : je_in_cr.DbValue),
                        ((je_ixs_ulo_pre == null) 
                                ? null
                                : je_ixs_ulo_pre.DbValue),
                        ((vyber_ixs_ulo_pre == null) 
                                ? null
                                : vyber_ixs_ulo_pre.DbValue),
                        ((ixs_ulo_pre == null) 
                                ? null
                                : ixs_ulo_pre.DbValue),
                        ((soubor_pre == null) 
                                ? null
                                : soubor_pre.DbValue),
                        ((soubor_pri_pre == null) 
                                ? null
                                : soubor_pri_pre.DbValue),
                        ((ixs_ulo == null) 
                                ? null
                                : ixs_ulo.DbValue),
                        ((velikost == null) 
                                ? null
                                : velikost.DbValue),
                        ((velikost_podpisu == null) 
                                ? null
                                : velikost_podpisu.DbValue),
                        ((velikost_tst == null) 
                                ? null
                                : velikost_tst.DbValue),
                        ((velikost_pre == null) 
                                ? null
                                : velikost_pre.DbValue),
                        ((typ_konverze == null) 
                                ? null
                                : typ_konverze.DbValue),
                        ((typ_tisku == null) 
                                ? null
                                : typ_tisku.DbValue)};
                // ItemArray assigns all 39 values at once; a value a column cannot take makes the
                // assignment throw before the row is added.
                rowOdeslaniSeznamPrilohPisemnostiRow.ItemArray = columnValuesArray;
                // Adding the row raises the RowChanging and RowChanged pair with
                // DataRowAction.Add, which the overrides above pass on as typed events.
                this.Rows.Add(rowOdeslaniSeznamPrilohPisemnostiRow);
                return rowOdeslaniSeznamPrilohPisemnostiRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiRow AddOdeslaniSeznamPrilohPisemnostiRow() {
                // For a table built by InitClass, which sets no default values, every column of
                // this row starts as DBNull.
                OdeslaniSeznamPrilohPisemnostiRow rowOdeslaniSeznamPrilohPisemnostiRow = ((OdeslaniSeznamPrilohPisemnostiRow)(this.NewRow()));
                // Adds the empty row at once, unlike NewOdeslaniSeznamPrilohPisemnostiRow, which
                // leaves it detached.
                this.Rows.Add(rowOdeslaniSeznamPrilohPisemnostiRow);
                return rowOdeslaniSeznamPrilohPisemnostiRow;
            }
		
            /// <summary>
            /// Generic enumeration over the Rows wrapper; it is virtual so a subclass can replace
            /// it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<OdeslaniSeznamPrilohPisemnostiRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
		public class OdeslaniSeznamPrilohPisemnostiRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table this row belongs to, cached once in the constructor; every property
            /// reaches its column through this field.
            /// </summary>
            private OdeslaniSeznamPrilohPisemnostiDataTable tableOdeslaniSeznamPrilohPisemnosti;
            
            /// <summary>
            /// The getter wraps the raw value, DBNull included, with GString.Parse and the column's
            /// MaxLength of 12, which matches the GLengthAttribute. The setter writes DBNull for a
            /// null or IsNull value and the unwrapped string otherwise, each only when it differs
            /// from what the row already holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixpColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixpColumn.MaxLength, true);
                }
                set {
                    // Reads the current value first so that an unchanged value is never written
                    // back; skipping the write also skips the change events the indexer would
                    // raise.
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixpColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        // Reference comparison with the DBNull.Value singleton; a column that is
                        // already null is left alone.
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue unwraps the GString to the plain string that the column
                        // stores.
                        string newVal = value.BaseValue;
                        // A current value of another type, DBNull included, always counts as a
                        // change: current DBNull and new "ABC" writes, current "ABC" and new "ABC"
                        // does not. String inequality is ordinal and case-sensitive, so "abc" does
                        // replace "ABC".
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixpColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column exposed as GInt32; the setter follows the same write-only-on-change rule,
            /// comparing as int, so stored 5 and new 5 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.por_cisloColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.por_cisloColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        // A DBNull current fails the type test first, so the cast to int is never
                        // tried on it thanks to short-circuit evaluation.
                        if (((current.GetType() != typeof(int)) 
                                    || (newVal != ((int)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.por_cisloColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 254 characters; the getter passes that limit to
            /// GString.Parse, and the setter writes only a value that differs from the stored
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString obsah_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.obsah_textColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.obsah_textColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.obsah_textColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.obsah_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.obsah_textColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as obsah_text with the same limit of 254; setting null or an IsNull
            /// wrapper on a column that is already DBNull does nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.poznamkaColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.poznamkaColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.poznamkaColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.poznamkaColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime equality compares ticks only, so a new value that differs from the stored
            /// one just in DateTimeKind counts as unchanged and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.dat_zmenaColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.dat_zmenaColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        // A DBNull current is not a DateTime, so any non-null value replaces it.
                        if (((current.GetType() != typeof(global::System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.dat_zmenaColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12; for example, assigning the string already stored leaves
            /// the row and its state untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.zmenu_provColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.zmenu_provColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.zmenu_provColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GInt16 unwraps to short; with stored 0 and new 1 the setter writes, with stored 1
            /// and new 1 it does not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.s_eleColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.s_eleColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        // The type test compares against short exactly, so a stored value of
                        // another numeric type would be replaced even if numerically equal.
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.s_eleColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12 characters, read and written through the same
            /// compare-before-write logic as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixbColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixbColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixbColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixbColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; a null or IsNull GInt16 clears it to DBNull, and any other value is
            /// written only when it differs from the stored short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.aktivitaColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.aktivitaColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.aktivitaColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column with the same rule; reading a DBNull column yields whatever
            /// GInt16.Parse returns for DBNull rather than an exception from this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.s_sgnColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.s_sgnColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.s_sgnColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; the setter touches the row only when the value really changes, so
            /// repeated assignment of the same number raises no events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 je_podpis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.je_podpisColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.je_podpisColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_podpisColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12, matching its GLengthAttribute; the getter wraps DBNull
            /// as well as strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_podpis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_podpisColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixb_podpisColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_podpisColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_podpisColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column following the same pattern; for example stored DBNull and new 0 writes
            /// 0, because DBNull never passes the type test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 je_cas_r {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.je_cas_rColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.je_cas_rColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_cas_rColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_cas_rColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12, handled like ixb_podpis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_cas_r {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_cas_rColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixb_cas_rColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_cas_rColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_cas_rColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixb_cas_rColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12; an equal string leaves the row untouched, a different
            /// one goes through the indexer and its MaxLength check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo_podpis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_podpisColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_podpisColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_podpisColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_podpisColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12 with the same compare-before-write setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo_cas_r {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_cas_rColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_cas_rColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_cas_rColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_cas_rColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_cas_rColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; null and IsNull wrappers both map to DBNull, and only a change in
            /// value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vyber_ixb {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixbColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixbColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixbColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column read through GInt16.Parse and written only on change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vyber_podpis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_podpisColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_podpisColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_podpisColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column with the same rule; stored 2 and new 2 writes nothing, stored 2 and new
            /// 3 writes 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vyber_cas_r {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_cas_rColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_cas_rColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_cas_rColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_cas_rColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column exposed as GInt32; values are compared as int before any write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 konvertovat {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.konvertovatColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.konvertovatColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.konvertovatColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((current.GetType() != typeof(int)) 
                                    || (newVal != ((int)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.konvertovatColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 50, the limit passed to GString.Parse; a longer string
            /// reaching the indexer is rejected by the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString soubor_pri {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_priColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.soubor_priColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_priColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_priColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 25, the smallest limit in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(25, 0)]
            public Telvovio.General.GString kov_typ_soub {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.kov_typ_soubColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.kov_typ_soubColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.kov_typ_soubColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.kov_typ_soubColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.kov_typ_soubColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 254; the setter skips the write when the stored string is
            /// equal by ordinal comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.souborColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.souborColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.souborColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.souborColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.souborColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; assigning an IsNull wrapper to a column holding a value writes DBNull,
            /// and assigning it again does nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 display_only {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.display_onlyColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.display_onlyColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.display_onlyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.display_onlyColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 254, following the same getter and setter pattern as soubor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.popisColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.popisColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.popisColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.popisColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column read and written like the other GInt16 properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 je_in_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_sgnColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_sgnColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_sgnColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; only a real change of the short value reaches the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 je_in_cr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_crColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_crColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_crColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_in_crColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column with the same compare-before-write setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 je_ixs_ulo_pre {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.je_ixs_ulo_preColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.je_ixs_ulo_preColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_ixs_ulo_preColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.je_ixs_ulo_preColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; stored DBNull and new 1 writes 1, stored 1 and new 1 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vyber_ixs_ulo_pre {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixs_ulo_preColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixs_ulo_preColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixs_ulo_preColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.vyber_ixs_ulo_preColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12, like ixs_ulo and the other 12-character columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo_pre {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_preColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_preColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_preColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_preColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_ulo_preColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 254; equal strings are not written back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_pre {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_preColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.soubor_preColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_preColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_preColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_preColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 50, the same limit as soubor_pri.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString soubor_pri_pre {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_pri_preColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.soubor_pri_preColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_pri_preColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_pri_preColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.soubor_pri_preColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column capped at 12 with the same DBNull and comparison handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_uloColumn], (ushort)this.tableOdeslaniSeznamPrilohPisemnosti.ixs_uloColumn.MaxLength, true);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_uloColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((current.GetType() != typeof(string)) 
                                    || (newVal != ((string)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.ixs_uloColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column exposed as GInt32; for example stored 1024 and new 1024 writes nothing,
            /// while new 2048 replaces it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 velikost {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.velikostColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.velikostColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((current.GetType() != typeof(int)) 
                                    || (newVal != ((int)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikostColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column with the same rule; a DBNull current always counts as different from any
            /// non-null value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 velikost_podpisu {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_podpisuColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_podpisuColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_podpisuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((current.GetType() != typeof(int)) 
                                    || (newVal != ((int)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_podpisuColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column read through GInt32.Parse and written only on change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 velikost_tst {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_tstColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_tstColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_tstColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((current.GetType() != typeof(int)) 
                                    || (newVal != ((int)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_tstColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column handled like the other velikost properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 velikost_pre {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_preColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_preColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_preColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((current.GetType() != typeof(int)) 
                                    || (newVal != ((int)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.velikost_preColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column; GInt16 values are unwrapped to short and compared before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_konverze {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_konverzeColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_konverzeColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_konverzeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_konverzeColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column, at position 38; a short column with the same compare-before-write
            /// setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_tisku {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_tiskuColumn]);
                }
                set {
                    object current = this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_tiskuColumn];
                    if ((value == null 
                                || (value.IsNull)))
                    {
                        if ((current != (object)global::System.DBNull.Value))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_tiskuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((current.GetType() != typeof(short)) 
                                    || (newVal != ((short)(current)))))
                        {
                            this[this.tableOdeslaniSeznamPrilohPisemnosti.typ_tiskuColumn] = newVal;
                        }
                    }
                }
            }

            
            /// <param name="rb">
            /// Retrieves logic for row
            /// </param>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OdeslaniSeznamPrilohPisemnostiRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Runs when the table's NewRowFromBuilder creates the row, so this.Table is
                // already the typed table and the cast holds; caching it saves a cast in every
                // property.
                this.tableOdeslaniSeznamPrilohPisemnosti = ((OdeslaniSeznamPrilohPisemnostiDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
		public class OdeslaniSeznamPrilohPisemnostiRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Row and action are set once in the constructor and exposed only through read-only
            /// properties.
            /// </summary>
            private OdeslaniSeznamPrilohPisemnostiRow eventRow;

            private System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiRowChangeEvent(OdeslaniSeznamPrilohPisemnostiRow row, System.Data.DataRowAction action) {
                // Stores the typed row passed by the table's OnRow* overrides, which cast e.Row
                // before building this object.
                this.eventRow = row;
                // Stores the DataRowAction from the underlying DataTable event unchanged.
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeslaniSeznamPrilohPisemnostiRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
		
		/// <summary>
		///Represents the columns names in the OdeslaniSeznamPrilohPisemnosti DataTable.
		///</summary>
		public enum ColOdeslaniSeznamPrilohPisemnosti {
			/// <summary>
			/// Numbers match the positions InitClass gives the columns, from ixp at 0 to typ_tisku
			/// at 38, so a value can index Columns or an ItemArray of a table built by InitClass.
			/// </summary>
			ixp = 0,
			por_cislo = 1,
			obsah_text = 2,
			poznamka = 3,
			dat_zmena = 4,
			zmenu_prov = 5,
			s_ele = 6,
			ixb = 7,
			aktivita = 8,
			s_sgn = 9,
			je_podpis = 10,
			ixb_podpis = 11,
			je_cas_r = 12,
			ixb_cas_r = 13,
			ixs_ulo_podpis = 14,
			ixs_ulo_cas_r = 15,
			vyber_ixb = 16,
			vyber_podpis = 17,
			vyber_cas_r = 18,
			konvertovat = 19,
			soubor_pri = 20,
			kov_typ_soub = 21,
			soubor = 22,
			display_only = 23,
			popis = 24,
			je_in_sgn = 25,
			je_in_cr = 26,
			je_ixs_ulo_pre = 27,
			vyber_ixs_ulo_pre = 28,
			ixs_ulo_pre = 29,
			soubor_pre = 30,
			soubor_pri_pre = 31,
			ixs_ulo = 32,
			velikost = 33,
			velikost_podpisu = 34,
			velikost_tst = 35,
			velikost_pre = 36,
			typ_konverze = 37,
			/// <summary>
			/// Last member; together the members count 39, one per column.
			/// </summary>
			typ_tisku = 38,
		}

		/// <summary>
		///Represents the method that handles the <see cref="OdeslaniSeznamPrilohPisemnostiDataTable.OdeslaniSeznamPrilohPisemnostiRowChanging"/>, <see cref="OdeslaniSeznamPrilohPisemnostiDataTable.OdeslaniSeznamPrilohPisemnostiRowChanged"/>, <see cref="OdeslaniSeznamPrilohPisemnostiDataTable.OdeslaniSeznamPrilohPisemnostiRowDeleting"/>, and <see cref="OdeslaniSeznamPrilohPisemnostiDataTable.OdeslaniSeznamPrilohPisemnostiRowDeleted"/> events.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
		public delegate void OdeslaniSeznamPrilohPisemnostiRowChangeEventHandler(object sender, OdeslaniSeznamPrilohPisemnostiRowChangeEvent e);
	}
}
