#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPoznamkovyBlokDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    public class SeznamPoznamkovyBlokDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the single typed table. InitClass sets it when the dataset is built,
        /// and InitVars replaces it by looking the table up in Tables by name. After the table is
        /// removed, InitVars finds nothing under that name and the field becomes null.
        /// </summary>
        private SeznamPoznamkovyBlokDataTable tableSeznamPoznamkovyBlok;

        /// <summary>
        /// Typed access to the table. It returns the cached field and does not look in Tables, so a
        /// change to the collection shows here only after InitClass or InitVars has refreshed the
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPoznamkovyBlokDataTable SeznamPoznamkovyBlok {
            get {
                // Returns null while the table is absent from the dataset, for example between
                // Reset and the later InitVars call in ReadXmlSerializable.
                return this.tableSeznamPoznamkovyBlok;
            }
        }

        /// <summary>
        /// Overrides the base property with a plain backing field in this class, so Clone has to
        /// copy the mode to the new instance by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                // Reads only the local field; the base class's own value is not consulted.
                return this._schemaSerializationMode;
            }
            set {
                // Stores the mode locally. InitClass sets it back to IncludeSchema each time it
                // runs.
                this._schemaSerializationMode = value;
            }
        }
        /// <summary>
        /// Starts as IncludeSchema, so a new instance writes its schema along with its data unless
        /// a caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Public constructor. It builds the schema between BeginInit and EndInit so the dataset
        /// finishes initialization in one step. It then hooks SchemaChanged to both the table and
        /// relation collections, so that removing either kind of member rebinds the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPoznamkovyBlokDataSet() {
            // BeginInit must come before InitClass so that the table is added while the dataset is
            // still marked as initializing.
            this.BeginInit();
            // InitClass sets the dataset properties and adds the typed table. When it returns the
            // cached table field already points at that table, so no InitVars call is needed on
            // this path.
            this.InitClass();
            // A single handler instance serves both collections, and it acts only on Remove
            // actions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // Adding the table inside InitClass happens before this subscription, so the handler
            // is not called for the initial add.
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            // EndInit closes the initialization that BeginInit opened, after the schema is fully
            // in place.
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false as the third base argument tells DataSet not
        /// to build the schema itself, because the XML branches below restore it from the
        /// serialized data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPoznamkovyBlokDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format this code expects the base constructor to have already restored
            // the tables. This branch therefore only rebinds the dataset's table field.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // InitVars(false) skips the table's own rebind, because the typed table's
                // serialization constructor already calls its InitVars.
                this.InitVars(false);
                // The removal hook still has to be attached on the binary path, since this branch
                // returns before the hook at the end of the constructor.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here also skips GetSerializationData, which only the XML branches
                // need.
                return;
            }
            // The schema travels as an XML string stored under the XmlSchema key, and both
            // remaining branches parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema is loaded into a plain DataSet first and then transferred,
            // so the table is created as the typed table class and not as a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A temporary DataSet that exists only to parse the schema; it never holds data
                // here.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXmlSchema reads table and column definitions only, so ds ends up with empty
                // tables.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the serialized schema has no table of this name, nothing is added and the
                // dataset is left with no tables, because InitClass does not run on this path.
                if ((ds.Tables["SeznamPoznamkovyBlok"] != null)) {
                    // The typed table is added empty and before Merge. Merge then finds a table
                    // with the same name and adds the missing columns to it, instead of adding a
                    // separate untyped table.
                    base.Tables.Add(new SeznamPoznamkovyBlokDataTable(ds.Tables["SeznamPoznamkovyBlok"]));
                }
                // Dataset-level settings are copied from the schema, so the restored instance
                // keeps the sender's name, prefix, namespace, locale, case sensitivity and
                // constraint setting. Without this copy they would keep the plain DataSet
                // defaults, since InitClass never ran.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is copied last among the settings and before Merge, so
                // constraints carried in the schema are checked or not checked from the moment
                // they arrive.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies every schema
                // object the typed table lacks, which includes all of its columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Column fields are bound only now, after Merge has created the columns. An
                // InitVars call before Merge would leave every column field null.
                this.InitVars();
            }
            else {
                // ExcludeSchema: the schema string is read straight into this instance, without a
                // temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data after the schema exists, on either XML branch.
            this.GetSerializationData(info, context);
            // The same removal hook as the public constructor. It is attached on every path that
            // keeps the instance, so a later removal of a table or relation rebinds the cached
            // fields.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Runs the same BeginInit, InitClass and EndInit sequence as the public constructor but
        /// does not attach SchemaChanged. Afterwards the table field and every column field are
        /// valid without an InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Clone copies the schema, without rows, into a new instance of this class; the cast on
        /// the next line relies on that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The cast holds because DataSet.Clone creates the copy from the runtime type of this
            // instance.
            SeznamPoznamkovyBlokDataSet cln = ((SeznamPoznamkovyBlokDataSet)(base.Clone()));
            // The table inside the clone need not be the one the clone's constructor created, so
            // InitVars looks it up by name and rebinds the table field and all column fields to
            // the clone's own objects.
            cln.InitVars();
            // SchemaSerializationMode lives in a field of this class, which the base Clone does
            // not know about, so it is copied explicitly.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from emitting code for Tables. Every
        /// constructor path builds or restores the table itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps the designer from writing Relations; InitClass adds no
        /// relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path used when the dataset is deserialized through IXmlSerializable. The reader
        /// content decides which schema mode applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode inspects the reader and reports whether an inline
            // schema is present.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the dataset, including the table that InitClass created. Removing
                // that table raises SchemaChanged, which sets the cached field to null until the
                // InitVars call at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the rows that
                // follow it.
                ds.ReadXml(reader);
                // The same transfer as in the deserialization constructor: an empty typed table
                // first, then Merge supplies its columns and, on this path, its rows as well.
                if ((ds.Tables["SeznamPoznamkovyBlok"] != null)) {
                    base.Tables.Add(new SeznamPoznamkovyBlokDataTable(ds.Tables["SeznamPoznamkovyBlok"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add again creates the columns on the typed table, and the
                // rows of ds are copied along with them.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the column fields to the columns that Merge just created.
                this.InitVars();
            }
            else {
                // Without an inline schema the data is read into the schema this instance already
                // has from its constructor.
                this.ReadXml(reader);
                // Rebinds the cached fields after the read, as every read path in this class does.
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's XML schema as an XmlSchema object by writing it to memory and
        /// parsing it back. Both schema providers in this file call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // An in-memory buffer that is used only for this round trip.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // WriteXmlSchema describes the current tables and columns, so a dataset whose table
            // has been removed yields a schema without it.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds to the start before reading; reading from the end of the stream would find
            // no schema.
            stream.Position = 0;
            // The second argument is a null validation handler, so a schema that cannot be parsed
            // surfaces as an exception and not as a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind: the dataset's table field plus every column field of that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// With initTable false only the dataset's table field is rebound. The binary
        /// deserialization path uses this form because the table's serialization constructor
        /// already binds the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Lookup by name followed by a cast. A missing table yields null, and a plain
            // DataTable under this name throws InvalidCastException here.
            this.tableSeznamPoznamkovyBlok = ((SeznamPoznamkovyBlokDataTable)(base.Tables["SeznamPoznamkovyBlok"]));
            // The column rebind is optional, and only the binary deserialization path turns it
            // off.
            if ((initTable == true)) {
                // The null check covers the state after the table has been removed, for example
                // during Reset.
                if ((this.tableSeznamPoznamkovyBlok != null)) {
                    this.tableSeznamPoznamkovyBlok.InitVars();
                }
            }
            // UpdateFromNamespace is a base-class call. It runs after every rebind, including the
            // paths where InitClass did not run.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the fixed dataset identity and creates the single table. Only the public
        /// constructor and InitializeDerivedDataSet call it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The name, prefix and namespace set here are what WriteXmlSchema emits.
            // GetTypedTableSchema copies this namespace into its fixed namespace attribute.
            this.DataSetName = "SeznamPoznamkovyBlokDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamPoznamkovyBlok/1.0";
            // A fixed en-US culture, so sorting and string comparisons inside the dataset do not
            // depend on the current thread culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraints are enforced. InitClass itself defines no keys or unique constraints, so
            // this matters only for constraints that are added later or arrive from a schema.
            this.EnforceConstraints = true;
            // The same value as the field initializer, restated so that InitializeDerivedDataSet
            // also resets the mode.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table constructor runs its own InitClass, so all 65 columns exist before the
            // table joins the dataset.
            this.tableSeznamPoznamkovyBlok = new SeznamPoznamkovyBlokDataTable();
            // Adding the table after it is fully built means the dataset never holds a table
            // without its columns.
            base.Tables.Add(this.tableSeznamPoznamkovyBlok);
            // Base-class fields set from fixed values. Nothing else in this file reads them.
            this.m_ixsxme = "Wfl.SeznamPoznamkovyBlok";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps the designer from serializing the SeznamPoznamkovyBlok property,
        /// in line with ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPoznamkovyBlok() {
            return false;
        }

        /// <summary>
        /// Handler attached to the CollectionChanged events of both Tables and Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter: afterwards the cached fields may point at objects that are no
            // longer in the dataset, so InitVars looks them up again. Add and Refresh actions are
            // ignored.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class. It returns a
        /// complex type whose content is any element in the dataset namespace, and it adds the full
        /// dataset schema to xs unless an identical copy is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the schema, so the result always
            // reflects InitClass and never a particular live dataset.
            SeznamPoznamkovyBlokDataSet ds = new SeznamPoznamkovyBlokDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard admits any element from the dataset namespace; the actual element
            // definitions come from dsSchema in xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The namespace comes from InitClass through the new instance, so changing it in
            // InitClass changes this wildcard too.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The serialized schema of the new instance is the value compared against and, if
            // needed, added.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for this target namespace, each one is compared with
            // ours in serialized form; an identical one means xs needs nothing more.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // Two buffers: s1 holds our schema once, and s2 is cleared and refilled for each
                // candidate.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // Our schema is serialized once, outside the loop, because it does not change
                    // between candidates.
                    dsSchema.Write(s1);
                    // Schemas(namespace) lists every schema in xs with this target namespace; the
                    // loop ends after the last one without a match.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 so that bytes from a longer previous candidate
                        // cannot remain at its end.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Unequal lengths cannot match, so the byte scan runs only for equal
                        // lengths. Example: 2048 bytes against 2050 bytes goes straight to the
                        // next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty. Each condition check reads one byte from
                            // both streams, and the loop stops at the end of s1 or when a pair of
                            // bytes differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the method returns
                            // without adding another copy.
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
            // No identical schema was found, either because the namespace was absent or because
            // every candidate differed, so ours is added to xs.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; it returns
        /// base.Tables unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: the base Relations collection, hidden from designer serialization.
        /// </summary>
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamPoznamkovyBlokDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPoznamkovyBlokRow> {
            /// <summary>
            /// Column fields are set in two places. InitClass creates and adds the columns, and
            /// InitVars rebinds them by name after cloning or deserialization, or once Merge has
            /// supplied the columns. A field stays null if the table has no column of that name.
            /// </summary>
            private global::System.Data.DataColumn columnixs_blp;
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnporadi;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnvec;
            
            private global::System.Data.DataColumn columnstav_pis_txt;
            
            private global::System.Data.DataColumn columnvlastnictvi;
            
            private global::System.Data.DataColumn columnredistribuce;
            
            private global::System.Data.DataColumn columndat_dtermin;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_vyriz;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columnixs_esu_spis;
            
            private global::System.Data.DataColumn columntyp_esu_spis;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columntyp_duv_del;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            private global::System.Data.DataColumn columnixp_spis_prir;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columnpriz_v_baliku;
            
            private global::System.Data.DataColumn columnstav_dist_txt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnvlastnik;
            
            private global::System.Data.DataColumn columnnazev_su_akt;
            
            private global::System.Data.DataColumn columnvlastnik_tooltip;
            
            private global::System.Data.DataColumn columnvsk_nazev;
            
            private global::System.Data.DataColumn columnvsk_spis_znak;
            
            private global::System.Data.DataColumn columnvsk_skar_znak;
            
            private global::System.Data.DataColumn columnvsk_skar_lhuta;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnskar_znak2;
            
            private global::System.Data.DataColumn columnskar_lhuta2;
            
            private global::System.Data.DataColumn columnrok_spo_uda;
            
            private global::System.Data.DataColumn columnrok_skartace;
            
            private global::System.Data.DataColumn columnnazev_typ;
            
            private global::System.Data.DataColumn columnodesilatel;
            
            private global::System.Data.DataColumn columncj_spis;
            
            private global::System.Data.DataColumn columnpriz_kop;
            
            private global::System.Data.DataColumn columnpriz_kopie;
            
            private global::System.Data.DataColumn columnpriz_view_ssl;
            
            private global::System.Data.DataColumn columns_odes;
            
            private global::System.Data.DataColumn columnst_utaj_id_txt;
            
            private global::System.Data.DataColumn columntyp_entity_ico;
            
            private global::System.Data.DataColumn columnpozice_spis_ico;
            
            private global::System.Data.DataColumn columnstav_zpracovani_ico;

            private global::System.Data.DataColumn columnuziv_sl_1;

            private global::System.Data.DataColumn columnuziv_sl_2;

            private global::System.Data.DataColumn columnuziv_sl_3;

            private global::System.Data.DataColumn columnuziv_sl_4;

            private global::System.Data.DataColumn columndat_vyriz_do;

            private global::System.Data.DataColumn columndat_vyriz_do_spis;

            /// <summary>
            /// Each ...Column property returns its cached field as it stands. It is null before
            /// InitClass or InitVars has run, and after a lookup that found no such column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_blpColumn {
                get {
                    return this.columnixs_blp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradiColumn {
                get {
                    return this.columnporadi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pis_txtColumn {
                get {
                    return this.columnstav_pis_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnictviColumn {
                get {
                    return this.columnvlastnictvi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn redistribuceColumn {
                get {
                    return this.columnredistribuce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_dterminColumn {
                get {
                    return this.columndat_dtermin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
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
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_duv_delColumn {
                get {
                    return this.columntyp_duv_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_v_balikuColumn {
                get {
                    return this.columnpriz_v_baliku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dist_txtColumn {
                get {
                    return this.columnstav_dist_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_aktColumn {
                get {
                    return this.columnnazev_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnik_tooltipColumn {
                get {
                    return this.columnvlastnik_tooltip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_spis_znakColumn {
                get {
                    return this.columnvsk_spis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_skar_znakColumn {
                get {
                    return this.columnvsk_skar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_skar_lhutaColumn {
                get {
                    return this.columnvsk_skar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znak2Column {
                get {
                    return this.columnskar_znak2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhuta2Column {
                get {
                    return this.columnskar_lhuta2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_spo_udaColumn {
                get {
                    return this.columnrok_spo_uda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_typColumn {
                get {
                    return this.columnnazev_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odesilatelColumn {
                get {
                    return this.columnodesilatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cj_spisColumn {
                get {
                    return this.columncj_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_kopColumn {
                get {
                    return this.columnpriz_kop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_kopieColumn {
                get {
                    return this.columnpriz_kopie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_id_txtColumn {
                get {
                    return this.columnst_utaj_id_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_doColumn {
                get {
                    return this.columndat_vyriz_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_do_spisColumn {
                get {
                    return this.columndat_vyriz_do_spis;
                }
            }

            /// <summary>
            /// Counts the rows through the typed Rows wrapper over base.Rows. Browsable(false)
            /// keeps it out of property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access, cast to the typed row. The cast holds because NewRowFromBuilder
            /// makes every row of this table a SeznamPoznamkovyBlokRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokRow this[int index] {
                get {
                    return ((SeznamPoznamkovyBlokRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise each
            /// of them after the matching base event.
            /// </summary>
            public event SeznamPoznamkovyBlokRowChangeEventHandler SeznamPoznamkovyBlokRowChanging;

            public event SeznamPoznamkovyBlokRowChangeEventHandler SeznamPoznamkovyBlokRowChanged;

            /// <summary>
            /// The delete events carry the same typed row and the DataRowAction passed by the base
            /// event.
            /// </summary>
            public event SeznamPoznamkovyBlokRowChangeEventHandler SeznamPoznamkovyBlokRowDeleting;

            public event SeznamPoznamkovyBlokRowChangeEventHandler SeznamPoznamkovyBlokRowDeleted;

            /// <summary>
            /// Public constructor: it names the table first and then builds every column between
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokDataTable() {
                // The name must be set before the table joins a dataset, because the dataset's
                // InitVars finds the table by exactly this name.
                this.TableName = "SeznamPoznamkovyBlok";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed table that copies another table's identity settings but has
            /// no columns; Merge adds them afterwards. The source table must belong to a DataSet,
            /// since its settings are compared through table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPoznamkovyBlokDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source overrides
                // its dataset's value; otherwise this table keeps inheriting them from whichever
                // dataset it joins. Example: CaseSensitive true in a dataset set to false is
                // copied, while true in a dataset set to true is not.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, that is by culture name, and not by
                // reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // A namespace equal to the dataset's is left unset here, so the table follows the
                // namespace of its new dataset.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor: the base restores the columns and rows, and InitVars
            /// then binds the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamPoznamkovyBlokDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Without this call every column field would stay null, because InitClass does not
                // run on this path.
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row through the typed Rows wrapper; the row must have been created
            /// by this table's NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPoznamkovyBlokRow(SeznamPoznamkovyBlokRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration, routed through the same Rows wrapper as the generic
            /// GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Clone copies the schema, without rows, into the instance returned by CreateInstance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPoznamkovyBlokDataTable cln = ((SeznamPoznamkovyBlokDataTable)(base.Clone()));
                // InitVars binds the clone's column fields to the clone's own columns by name.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base Clone and Copy create this typed class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPoznamkovyBlokDataTable();
            }
            
            /// <summary>
            /// Looks up every column by the same name InitClass uses. A missing column leaves its
            /// field null, and the row accessor for that column then throws when it is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The lookups only read base.Columns and never add columns, so a table without a
                // given column keeps lacking it.
                this.columnixs_blp = base.Columns["ixs_blp"];
                this.columnixp = base.Columns["ixp"];
                this.columnporadi = base.Columns["poradi"];
                this.columncj = base.Columns["cj"];
                this.columnvec = base.Columns["vec"];
                this.columnstav_pis_txt = base.Columns["stav_pis_txt"];
                this.columnvlastnictvi = base.Columns["vlastnictvi"];
                this.columnredistribuce = base.Columns["redistribuce"];
                this.columndat_dtermin = base.Columns["dat_dtermin"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_duv_del = base.Columns["typ_duv_del"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnuzo = base.Columns["uzo"];
                this.columnpriz_v_baliku = base.Columns["priz_v_baliku"];
                this.columnstav_dist_txt = base.Columns["stav_dist_txt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnnazev_su_akt = base.Columns["nazev_su_akt"];
                this.columnvlastnik_tooltip = base.Columns["vlastnik_tooltip"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
                this.columnvsk_skar_znak = base.Columns["vsk_skar_znak"];
                this.columnvsk_skar_lhuta = base.Columns["vsk_skar_lhuta"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnskar_znak2 = base.Columns["skar_znak2"];
                this.columnskar_lhuta2 = base.Columns["skar_lhuta2"];
                this.columnrok_spo_uda = base.Columns["rok_spo_uda"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnnazev_typ = base.Columns["nazev_typ"];
                this.columnodesilatel = base.Columns["odesilatel"];
                this.columncj_spis = base.Columns["cj_spis"];
                this.columnpriz_kop = base.Columns["priz_kop"];
                this.columnpriz_kopie = base.Columns["priz_kopie"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columns_odes = base.Columns["s_odes"];
                this.columnst_utaj_id_txt = base.Columns["st_utaj_id_txt"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
                // The last of the 65 lookups, in the same order as the field declarations and
                // InitClass.
                this.columndat_vyriz_do_spis = base.Columns["dat_vyriz_do_spis"];
            }
            
            /// <summary>
            /// Creates the 65 columns and sets four default values. Only the public constructor
            /// runs it; every other path goes through InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Creation order fixes each column's position, and ItemArray in
                // AddSeznamPoznamkovyBlokRow and the ColSeznamPoznamkovyBlok enum depend on that
                // position. MappingType.Element writes each column as a child element in XML, and
                // the null expression means no column is computed.
                this.columnixs_blp = new global::System.Data.DataColumn("ixs_blp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_blp);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                // The CLR type given here decides what the matching row setter compares against;
                // for poradi that is a stored int.
                this.columnporadi = new global::System.Data.DataColumn("poradi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnvec = new global::System.Data.DataColumn("vec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvec);
                this.columnstav_pis_txt = new global::System.Data.DataColumn("stav_pis_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis_txt);
                this.columnvlastnictvi = new global::System.Data.DataColumn("vlastnictvi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnictvi);
                this.columnredistribuce = new global::System.Data.DataColumn("redistribuce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnredistribuce);
                // DateTime columns hold System.DateTime, and their row accessors convert to and
                // from GDateTime.
                this.columndat_dtermin = new global::System.Data.DataColumn("dat_dtermin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dtermin);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                // Int16 columns hold short values from -32768 to 32767, and their row setters
                // compare against and write short.
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_duv_del);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                // An Int32 column whose default of 0 is set at the end of this method, after all
                // columns have been added.
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnpriz_v_baliku = new global::System.Data.DataColumn("priz_v_baliku", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_v_baliku);
                this.columnstav_dist_txt = new global::System.Data.DataColumn("stav_dist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist_txt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnnazev_su_akt = new global::System.Data.DataColumn("nazev_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_akt);
                this.columnvlastnik_tooltip = new global::System.Data.DataColumn("vlastnik_tooltip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik_tooltip);
                this.columnvsk_nazev = new global::System.Data.DataColumn("vsk_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnvsk_spis_znak = new global::System.Data.DataColumn("vsk_spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_spis_znak);
                this.columnvsk_skar_znak = new global::System.Data.DataColumn("vsk_skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_znak);
                this.columnvsk_skar_lhuta = new global::System.Data.DataColumn("vsk_skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_lhuta);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnskar_znak2 = new global::System.Data.DataColumn("skar_znak2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak2);
                this.columnskar_lhuta2 = new global::System.Data.DataColumn("skar_lhuta2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta2);
                this.columnrok_spo_uda = new global::System.Data.DataColumn("rok_spo_uda", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_spo_uda);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnnazev_typ = new global::System.Data.DataColumn("nazev_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_typ);
                this.columnodesilatel = new global::System.Data.DataColumn("odesilatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodesilatel);
                this.columncj_spis = new global::System.Data.DataColumn("cj_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_spis);
                this.columnpriz_kop = new global::System.Data.DataColumn("priz_kop", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kop);
                this.columnpriz_kopie = new global::System.Data.DataColumn("priz_kopie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kopie);
                // priz_view_ssl, s_odes and the three *_ico columns are Int32, while most earlier
                // integer columns are Int16; their row setters compare against int.
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columns_odes = new global::System.Data.DataColumn("s_odes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columnst_utaj_id_txt = new global::System.Data.DataColumn("st_utaj_id_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id_txt);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnuziv_sl_1 = new global::System.Data.DataColumn("uziv_sl_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new global::System.Data.DataColumn("uziv_sl_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new global::System.Data.DataColumn("uziv_sl_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new global::System.Data.DataColumn("uziv_sl_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columndat_vyriz_do = new global::System.Data.DataColumn("dat_vyriz_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do);
                this.columndat_vyriz_do_spis = new global::System.Data.DataColumn("dat_vyriz_do_spis", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do_spis);
                // These four defaults apply to rows made by NewRow, so these columns start at 0
                // instead of DBNull. Every other column starts as DBNull.
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columntyp_entity_ico.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columnstav_zpracovani_ico.DefaultValue = ((int)(0));
            }
            
            /// <summary>
            /// Creates a detached typed row, which is not in Rows until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokRow NewSeznamPoznamkovyBlokRow() {
                return ((SeznamPoznamkovyBlokRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this, which makes every row of the table a SeznamPoznamkovyBlokRow;
            /// every cast to that type in this class relies on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPoznamkovyBlokRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers run before the typed
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call must stay, because it raises the untyped RowChanged event.
                base.OnRowChanged(e);
                if ((this.SeznamPoznamkovyBlokRowChanged != null)) {
                    this.SeznamPoznamkovyBlokRowChanged(this, new SeznamPoznamkovyBlokRowChangeEvent(((SeznamPoznamkovyBlokRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowChanging: base first, then the typed event if it has any
            /// subscriber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPoznamkovyBlokRowChanging != null)) {
                    this.SeznamPoznamkovyBlokRowChanging(this, new SeznamPoznamkovyBlokRowChangeEvent(((SeznamPoznamkovyBlokRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowDeleted, with the row cast to the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPoznamkovyBlokRowDeleted != null)) {
                    this.SeznamPoznamkovyBlokRowDeleted(this, new SeznamPoznamkovyBlokRowChangeEvent(((SeznamPoznamkovyBlokRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPoznamkovyBlokRowDeleting != null)) {
                    this.SeznamPoznamkovyBlokRowDeleting(this, new SeznamPoznamkovyBlokRowChangeEvent(((SeznamPoznamkovyBlokRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the given row through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPoznamkovyBlokRow(SeznamPoznamkovyBlokRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. It returns a complex type made of two wildcards
            /// and two fixed attributes, and it adds the dataset schema to xs unless an identical
            /// copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset supplies the namespace for the fixed attribute and the full
                // schema for xs.
                SeznamPoznamkovyBlokDataSet ds = new SeznamPoznamkovyBlokDataSet();
                // First wildcard: any number of elements from the XML Schema namespace, down to
                // none.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue stands for an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates those elements only where a schema for them is
                // available.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: elements from the diffgram namespace, the format a DataTable
                // uses to write its rows together with their change state.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // minOccurs 1 means at least one diffgram element must follow.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes identify the content: the namespace copied from the
                // dataset, and the table type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The type name is fixed text and has to stay equal to the class name.
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamPoznamkovyBlokDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The same byte-for-byte duplicate check as GetTypedDataSetSchema. When both
                // providers run against one set, an identical dataset schema is added only once.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison loop is the same as in the dataset provider: a length test first,
                // then bytes until the end of s1 or the first difference.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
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
                // Reached when no identical schema exists in xs for this namespace.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Replaces Rows for code that sees this class with a typed wrapper over base.Rows.
            /// Every member of this class that uses this.Rows goes through it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamPoznamkovyBlokRow> Rows {
                get {
                    // Each access builds a new wrapper, so two reads return different objects over
                    // the same underlying rows.
                    return new Telvovio.General.GDataRowCollection<SeznamPoznamkovyBlokRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. The arguments follow column order; each
            /// non-null argument supplies its DbValue and each null argument puts null into the
            /// array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokRow AddSeznamPoznamkovyBlokRow(Telvovio.General.GString ixs_blp, Telvovio.General.GString ixp, Telvovio.General.GInt32 poradi, Telvovio.General.GString cj, Telvovio.General.GString vec, Telvovio.General.GString stav_pis_txt, Telvovio.General.GString vlastnictvi, Telvovio.General.GString redistribuce, Telvovio.General.GDateTime dat_dtermin, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GDateTime dat_pod, Telvovio.General.GDateTime dat_vyriz, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString ixs_esu_spis, Telvovio.General.GInt16 typ_esu_spis, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 priz_spis, Telvovio.General.GInt16 typ_spis, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_schval, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 typ_duv_del, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GString uzo, Telvovio.General.GInt16 priz_v_baliku, Telvovio.General.GString stav_dist_txt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString vlastnik, Telvovio.General.GString nazev_su_akt, Telvovio.General.GString vlastnik_tooltip, Telvovio.General.GString vsk_nazev, Telvovio.General.GString vsk_spis_znak, Telvovio.General.GString vsk_skar_znak, Telvovio.General.GInt16 vsk_skar_lhuta, Telvovio.General.GString spis_znak, Telvovio.General.GString spis_pl, Telvovio.General.GString skar_znak, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GString skar_znak2, Telvovio.General.GInt16 skar_lhuta2, Telvovio.General.GInt16 rok_spo_uda, Telvovio.General.GInt16 rok_skartace, Telvovio.General.GString nazev_typ, Telvovio.General.GString odesilatel, Telvovio.General.GString cj_spis, Telvovio.General.GInt16 priz_kop, Telvovio.General.GString priz_kopie, Telvovio.General.GInt32 priz_view_ssl, Telvovio.General.GInt32 s_odes, Telvovio.General.GString st_utaj_id_txt, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GString uziv_sl_1, Telvovio.General.GString uziv_sl_2, Telvovio.General.GString uziv_sl_3, Telvovio.General.GString uziv_sl_4, Telvovio.General.GDateTime dat_vyriz_do, Telvovio.General.GDateTime dat_vyriz_do_spis) {
                // NewRow returns a row holding the column defaults: 0 for the four defaulted Int32
                // columns and DBNull for all others.
                SeznamPoznamkovyBlokRow rowSeznamPoznamkovyBlokRow = ((SeznamPoznamkovyBlokRow)(this.NewRow()));
                // One entry per column in InitClass order: entry 0 is ixs_blp and entry 64 is
                // dat_vyriz_do_spis. A null entry makes ItemArray leave that column at the value
                // NewRow gave it, so a null doctype_bitmap stays 0 and a null vec stays DBNull.
                object[] columnValuesArray = new object[] {
                        ((ixs_blp == null) ? (object)null : ((Telvovio.General.GDbType)ixs_blp).DbValue),
                        ((ixp == null) ? (object)null : ((Telvovio.General.GDbType)ixp).DbValue),
                        ((poradi == null) ? (object)null : ((Telvovio.General.GDbType)poradi).DbValue),
                        ((cj == null) ? (object)null : ((Telvovio.General.GDbType)cj).DbValue),
                        ((vec == null) ? (object)null : ((Telvovio.General.GDbType)vec).DbValue),
                        ((stav_pis_txt == null) ? (object)null : ((Telvovio.General.GDbType)stav_pis_txt).DbValue),
                        ((vlastnictvi == null) ? (object)null : ((Telvovio.General.GDbType)vlastnictvi).DbValue),
                        ((redistribuce == null) ? (object)null : ((Telvovio.General.GDbType)redistribuce).DbValue),
                        ((dat_dtermin == null) ? (object)null : ((Telvovio.General.GDbType)dat_dtermin).DbValue),
                        ((dat_zmena == null) ? (object)null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((dat_pod == null) ? (object)null : ((Telvovio.General.GDbType)dat_pod).DbValue),
                        ((dat_vyriz == null) ? (object)null : ((Telvovio.General.GDbType)dat_vyriz).DbValue),
                        ((ixs_esu == null) ? (object)null : ((Telvovio.General.GDbType)ixs_esu).DbValue),
                        ((typ_esu == null) ? (object)null : ((Telvovio.General.GDbType)typ_esu).DbValue),
                        ((ixs_esu_spis == null) ? (object)null : ((Telvovio.General.GDbType)ixs_esu_spis).DbValue),
                        ((typ_esu_spis == null) ? (object)null : ((Telvovio.General.GDbType)typ_esu_spis).DbValue),
                        ((stav_pis == null) ? (object)null : ((Telvovio.General.GDbType)stav_pis).DbValue),
                        ((priz_spis == null) ? (object)null : ((Telvovio.General.GDbType)priz_spis).DbValue),
                        ((typ_spis == null) ? (object)null : ((Telvovio.General.GDbType)typ_spis).DbValue),
                        ((s_ele == null) ? (object)null : ((Telvovio.General.GDbType)s_ele).DbValue),
                        ((s_sgn == null) ? (object)null : ((Telvovio.General.GDbType)s_sgn).DbValue),
                        ((s_fyz == null) ? (object)null : ((Telvovio.General.GDbType)s_fyz).DbValue),
                        ((s_prij == null) ? (object)null : ((Telvovio.General.GDbType)s_prij).DbValue),
                        ((s_schval == null) ? (object)null : ((Telvovio.General.GDbType)s_schval).DbValue),
                        ((puvod == null) ? (object)null : ((Telvovio.General.GDbType)puvod).DbValue),
                        ((typ_duv_del == null) ? (object)null : ((Telvovio.General.GDbType)typ_duv_del).DbValue),
                        ((typ_ag == null) ? (object)null : ((Telvovio.General.GDbType)typ_ag).DbValue),
                        ((doctype_bitmap == null) ? (object)null : ((Telvovio.General.GDbType)doctype_bitmap).DbValue),
                        ((ixp_spis_prir == null) ? (object)null : ((Telvovio.General.GDbType)ixp_spis_prir).DbValue),
                        ((uzo == null) ? (object)null : ((Telvovio.General.GDbType)uzo).DbValue),
                        ((priz_v_baliku == null) ? (object)null : ((Telvovio.General.GDbType)priz_v_baliku).DbValue),
                        ((stav_dist_txt == null) ? (object)null : ((Telvovio.General.GDbType)stav_dist_txt).DbValue),
                        ((ixs_su_akt == null) ? (object)null : ((Telvovio.General.GDbType)ixs_su_akt).DbValue),
                        ((vlastnik == null) ? (object)null : ((Telvovio.General.GDbType)vlastnik).DbValue),
                        ((nazev_su_akt == null) ? (object)null : ((Telvovio.General.GDbType)nazev_su_akt).DbValue),
                        ((vlastnik_tooltip == null) ? (object)null : ((Telvovio.General.GDbType)vlastnik_tooltip).DbValue),
                        ((vsk_nazev == null) ? (object)null : ((Telvovio.General.GDbType)vsk_nazev).DbValue),
                        ((vsk_spis_znak == null) ? (object)null : ((Telvovio.General.GDbType)vsk_spis_znak).DbValue),
                        ((vsk_skar_znak == null) ? (object)null : ((Telvovio.General.GDbType)vsk_skar_znak).DbValue),
                        ((vsk_skar_lhuta == null) ? (object)null : ((Telvovio.General.GDbType)vsk_skar_lhuta).DbValue),
                        ((spis_znak == null) ? (object)null : ((Telvovio.General.GDbType)spis_znak).DbValue),
                        ((spis_pl == null) ? (object)null : ((Telvovio.General.GDbType)spis_pl).DbValue),
                        ((skar_znak == null) ? (object)null : ((Telvovio.General.GDbType)skar_znak).DbValue),
                        ((skar_lhuta == null) ? (object)null : ((Telvovio.General.GDbType)skar_lhuta).DbValue),
                        ((skar_znak2 == null) ? (object)null : ((Telvovio.General.GDbType)skar_znak2).DbValue),
                        ((skar_lhuta2 == null) ? (object)null : ((Telvovio.General.GDbType)skar_lhuta2).DbValue),
                        ((rok_spo_uda == null) ? (object)null : ((Telvovio.General.GDbType)rok_spo_uda).DbValue),
                        ((rok_skartace == null) ? (object)null : ((Telvovio.General.GDbType)rok_skartace).DbValue),
                        ((nazev_typ == null) ? (object)null : ((Telvovio.General.GDbType)nazev_typ).DbValue),
                        ((odesilatel == null) ? (object)null : ((Telvovio.General.GDbType)odesilatel).DbValue),
                        ((cj_spis == null) ? (object)null : ((Telvovio.General.GDbType)cj_spis).DbValue),
                        ((priz_kop == null) ? (object)null : ((Telvovio.General.GDbType)priz_kop).DbValue),
                        ((priz_kopie == null) ? (object)null : ((Telvovio.General.GDbType)priz_kopie).DbValue),
                        ((priz_view_ssl == null) ? (object)null : ((Telvovio.General.GDbType)priz_view_ssl).DbValue),
                        ((s_odes == null) ? (object)null : ((Telvovio.General.GDbType)s_odes).DbValue),
                        ((st_utaj_id_txt == null) ? (object)null : ((Telvovio.General.GDbType)st_utaj_id_txt).DbValue),
                        ((typ_entity_ico == null) ? (object)null : ((Telvovio.General.GDbType)typ_entity_ico).DbValue),
                        ((pozice_spis_ico == null) ? (object)null : ((Telvovio.General.GDbType)pozice_spis_ico).DbValue),
                        ((stav_zpracovani_ico == null) ? (object)null : ((Telvovio.General.GDbType)stav_zpracovani_ico).DbValue),
                        ((uziv_sl_1 == null) ? (object)null : ((Telvovio.General.GDbType)uziv_sl_1).DbValue),
                        ((uziv_sl_2 == null) ? (object)null : ((Telvovio.General.GDbType)uziv_sl_2).DbValue),
                        ((uziv_sl_3 == null) ? (object)null : ((Telvovio.General.GDbType)uziv_sl_3).DbValue),
                        ((uziv_sl_4 == null) ? (object)null : ((Telvovio.General.GDbType)uziv_sl_4).DbValue),
                        ((dat_vyriz_do == null) ? (object)null : ((Telvovio.General.GDbType)dat_vyriz_do).DbValue),
                        ((dat_vyriz_do_spis == null) ? (object)null : ((Telvovio.General.GDbType)dat_vyriz_do_spis).DbValue)};
                // Assigning ItemArray converts each value to its column type, and a value that
                // cannot be converted throws here, before the row is added.
                rowSeznamPoznamkovyBlokRow.ItemArray = columnValuesArray;
                // The row joins the table only after every value is set, so the add events see the
                // complete row.
                this.Rows.Add(rowSeznamPoznamkovyBlokRow);
                return rowSeznamPoznamkovyBlokRow;
            }
            
            /// <summary>
            /// Adds a row holding only the defaults: 0 in the four defaulted columns and DBNull
            /// elsewhere.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokRow AddSeznamPoznamkovyBlokRow() {
                SeznamPoznamkovyBlokRow rowSeznamPoznamkovyBlokRow = ((SeznamPoznamkovyBlokRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPoznamkovyBlokRow);
                return rowSeznamPoznamkovyBlokRow;
            }

            /// <summary>
            /// Generic enumeration over the typed wrapper. It is virtual, so a derived table can
            /// replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamPoznamkovyBlokRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamPoznamkovyBlokRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The owning table, cast once in the constructor. Every accessor fetches its column
            /// object through this reference.
            /// </summary>
            private SeznamPoznamkovyBlokDataTable tableSeznamPoznamkovyBlok;

            /// <summary>
            /// Internal, so only code in this assembly creates rows; within this file that is
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPoznamkovyBlokRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because only this table type builds these rows.
                this.tableSeznamPoznamkovyBlok = ((SeznamPoznamkovyBlokDataTable)(this.Table));
            }
            
            /// <summary>
            /// The string accessor pattern shared by every GString property below. The getter wraps
            /// the cell through GString.Parse; the setter maps null to DBNull and writes a string
            /// only when it differs from the stored one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_blp {
                get {
                    // MaxLength is -1 unless a loaded schema set a limit, since InitClass sets
                    // none. With default unchecked arithmetic the cast turns -1 into 65535, and a
                    // real limit such as 50 passes through as 50.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.ixs_blpColumn], (ushort)this.tableSeznamPoznamkovyBlok.ixs_blpColumn.MaxLength, true);
                }
                set {
                    // Reads the current cell, which is DBNull when empty, before deciding whether
                    // to write. On a row in the Deleted state this read throws, as DataRow does
                    // for deleted rows.
                    object val = this[this.tableSeznamPoznamkovyBlok.ixs_blpColumn];
                    // A null reference and a GString whose IsNull is true are both treated as a
                    // database null.
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            // DBNull is written only when the cell is not DBNull already, so
                            // clearing an empty cell leaves the row untouched.
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.ixs_blpColumn] = global::System.DBNull.Value;
                            return;
                    }
                    // BaseValue gives the plain string that is stored in the column.
                    string v = value.BaseValue;
                    // The write is skipped when the cell already holds an equal string, so an
                    // equal assignment raises no row events and does not mark an unchanged row as
                    // modified. The comparison is ordinal and case-sensitive: "abc" over "abc" is
                    // skipped, "ABC" is written. A DBNull cell is never of type string, so a value
                    // over DBNull is always written.
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.ixs_blpColumn] = v;
                }
            }

            /// <summary>
            /// Index 1, a string column read and written in the same steps as ixs_blp. Example:
            /// stored "X1", assigning "X1" leaves the row as it is, while "x1" is written because
            /// the comparison is case-sensitive.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.ixpColumn], (ushort)this.tableSeznamPoznamkovyBlok.ixpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.ixpColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.ixpColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.ixpColumn] = v;
                }
            }

            /// <summary>
            /// The Int32 variant of the string pattern: Parse takes no length argument, and the
            /// setter compares against a stored int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 poradi {
                get {
                    // GInt32.Parse receives the raw cell, which is either DBNull or an int.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.poradiColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.poradiColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.poradiColumn] = global::System.DBNull.Value;
                            return;
                    }
                    // BaseValue is an int, matching the column type set in InitClass.
                    int v = value.BaseValue;
                    // Example: stored 3, assigning 3 skips the write and assigning 4 writes 4.
                    // Stored DBNull, assigning 0 writes, because DBNull is not an int.
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.poradiColumn] = v;
                }
            }

            /// <summary>
            /// Index 3, string. Assigning null or a GString with IsNull set stores DBNull. If the
            /// cell is already DBNull nothing is written, so clearing it again raises no row
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.cjColumn], (ushort)this.tableSeznamPoznamkovyBlok.cjColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.cjColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.cjColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.cjColumn] = v;
                }
            }

            /// <summary>
            /// Index 4, string. The getter reads vecColumn.MaxLength on every call, so a limit
            /// loaded from a schema, such as 255, reaches Parse as 255, and no limit reaches it as
            /// 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vecColumn], (ushort)this.tableSeznamPoznamkovyBlok.vecColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vecColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vecColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vecColumn] = v;
                }
            }

            /// <summary>
            /// Index 5, string. Its Int16 neighbour stav_pis sits at index 16, and each setter
            /// writes only its own cell. Both get and set read the cell first, so both throw on a
            /// row in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_pis_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.stav_pis_txtColumn], (ushort)this.tableSeznamPoznamkovyBlok.stav_pis_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.stav_pis_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.stav_pis_txtColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.stav_pis_txtColumn] = v;
                }
            }

            /// <summary>
            /// Index 6, string. Each call writes the cell at most once: DBNull, the new string, or
            /// nothing when the value is unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnictvi {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vlastnictviColumn], (ushort)this.tableSeznamPoznamkovyBlok.vlastnictviColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vlastnictviColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vlastnictviColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vlastnictviColumn] = v;
                }
            }

            /// <summary>
            /// Index 7, string. This accessor needs a redistribuce column in the table: without
            /// one, InitVars leaves redistribuceColumn null and the getter throws when it reads
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString redistribuce {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.redistribuceColumn], (ushort)this.tableSeznamPoznamkovyBlok.redistribuceColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.redistribuceColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.redistribuceColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.redistribuceColumn] = v;
                }
            }

            /// <summary>
            /// The DateTime variant of the pattern: GDateTime.Parse on read, and on write DBNull
            /// for null or IsNull, otherwise the new value when it differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_dtermin {
                get {
                    // GDateTime.Parse receives the raw cell, which is either DBNull or a DateTime.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPoznamkovyBlok.dat_dterminColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.dat_dterminColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.dat_dterminColumn] = global::System.DBNull.Value;
                            return;
                    }
                    System.DateTime v = value.BaseValue;
                    // DateTime equality compares ticks only, so a value that differs only in Kind
                    // counts as equal and the stored Kind is kept. Example: stored 10:00 Local,
                    // assigning 10:00 Utc skips the write.
                    if (!(val.GetType() == typeof(System.DateTime) && v == (System.DateTime)val))
                        this[this.tableSeznamPoznamkovyBlok.dat_dterminColumn] = v;
                }
            }

            /// <summary>
            /// Index 9, DateTime. Because the comparison looks at ticks, assigning a value just
            /// read from this property writes nothing, while a value one tick later is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPoznamkovyBlok.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.dat_zmenaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.dat_zmenaColumn] = global::System.DBNull.Value;
                            return;
                    }
                    System.DateTime v = value.BaseValue;
                    if (!(val.GetType() == typeof(System.DateTime) && v == (System.DateTime)val))
                        this[this.tableSeznamPoznamkovyBlok.dat_zmenaColumn] = v;
                }
            }

            /// <summary>
            /// Index 10, DateTime. Clearing with null stores DBNull, and any DateTime assigned
            /// after that is written, since DBNull fails the type test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPoznamkovyBlok.dat_podColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.dat_podColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.dat_podColumn] = global::System.DBNull.Value;
                            return;
                    }
                    System.DateTime v = value.BaseValue;
                    if (!(val.GetType() == typeof(System.DateTime) && v == (System.DateTime)val))
                        this[this.tableSeznamPoznamkovyBlok.dat_podColumn] = v;
                }
            }

            /// <summary>
            /// Index 11, DateTime. dat_vyriz_do and dat_vyriz_do_spis at indexes 63 and 64 are
            /// separate DateTime columns with the same accessor steps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPoznamkovyBlok.dat_vyrizColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.dat_vyrizColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.dat_vyrizColumn] = global::System.DBNull.Value;
                            return;
                    }
                    System.DateTime v = value.BaseValue;
                    if (!(val.GetType() == typeof(System.DateTime) && v == (System.DateTime)val))
                        this[this.tableSeznamPoznamkovyBlok.dat_vyrizColumn] = v;
                }
            }

            /// <summary>
            /// Index 12, string, next in position to the Int16 typ_esu at index 13. The two are set
            /// independently, and neither setter checks the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.ixs_esuColumn], (ushort)this.tableSeznamPoznamkovyBlok.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.ixs_esuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.ixs_esuColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.ixs_esuColumn] = v;
                }
            }

            /// <summary>
            /// The Int16 variant of the pattern: the cell is parsed by GInt16.Parse, and the setter
            /// compares and writes a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    // GInt16.Parse receives the raw cell. The column only ever stores short or
                    // DBNull, so no other numeric type arrives here.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.typ_esuColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.typ_esuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.typ_esuColumn] = global::System.DBNull.Value;
                            return;
                    }
                    // BaseValue is already a short, so the value written always fits the column's
                    // range of -32768 to 32767.
                    short v = value.BaseValue;
                    // Example: stored 2, assigning 2 is skipped. Stored DBNull, assigning 2 is
                    // written.
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.typ_esuColumn] = v;
                }
            }

            /// <summary>
            /// Index 14, string. Same steps as ixs_esu, applied to its own column object fetched
            /// through the cached table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.ixs_esu_spisColumn], (ushort)this.tableSeznamPoznamkovyBlok.ixs_esu_spisColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.ixs_esu_spisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.ixs_esu_spisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.ixs_esu_spisColumn] = v;
                }
            }

            /// <summary>
            /// Index 15, Int16. Example: stored -1, assigning -1 is skipped and assigning 1 writes.
            /// Negative values pass unchanged, because no range check exists beyond the short type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.typ_esu_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.typ_esu_spisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.typ_esu_spisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.typ_esu_spisColumn] = v;
                }
            }

            /// <summary>
            /// Index 16, Int16. The equality test unboxes the stored value as a short; the type
            /// test before it keeps DBNull from reaching that cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.stav_pisColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.stav_pisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.stav_pisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.stav_pisColumn] = v;
                }
            }

            /// <summary>
            /// Index 17, Int16. Assigning a GInt16 whose IsNull is true has the same effect as
            /// null: the cell becomes DBNull unless it already is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.priz_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.priz_spisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.priz_spisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.priz_spisColumn] = v;
                }
            }

            /// <summary>
            /// Index 18, Int16. On a row that belongs to the table, a write goes through the
            /// DataRow indexer and therefore raises RowChanging and RowChanged, and with them the
            /// typed events from the table's On... overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.typ_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.typ_spisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.typ_spisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.typ_spisColumn] = v;
                }
            }

            /// <summary>
            /// Index 19, Int16. Between BeginEdit and EndEdit the indexer returns the proposed
            /// value, so the skip test compares against what was last assigned during the edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.s_eleColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.s_eleColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.s_eleColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.s_eleColumn] = v;
                }
            }

            /// <summary>
            /// Index 20, Int16. All columns from s_ele to s_schval are Int16 and share these steps.
            /// Example: stored 0, assigning 1 writes 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.s_sgnColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.s_sgnColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.s_sgnColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.s_sgnColumn] = v;
                }
            }

            /// <summary>
            /// Index 21, Int16. A null argument to the full AddSeznamPoznamkovyBlokRow leaves this
            /// column DBNull, the same state that the setter produces for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.s_fyzColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.s_fyzColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.s_fyzColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.s_fyzColumn] = v;
                }
            }

            /// <summary>
            /// Index 22, Int16. After AcceptChanges, assigning a value equal to the stored one
            /// keeps the row Unchanged, because the setter never reaches the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.s_prijColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.s_prijColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.s_prijColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.s_prijColumn] = v;
                }
            }

            /// <summary>
            /// Index 23, Int16, the last of the s_ columns before puvod. The getter and setter both
            /// go through s_schvalColumn on the table cached by the row constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_schval {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.s_schvalColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.s_schvalColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.s_schvalColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.s_schvalColumn] = v;
                }
            }

            /// <summary>
            /// Index 24, Int16. Example: stored DBNull, assigning 7 writes 7, and assigning 7 again
            /// is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.puvodColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.puvodColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.puvodColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.puvodColumn] = v;
                }
            }

            /// <summary>
            /// Index 25, Int16. The setter does nothing beyond its single indexer write, so any
            /// reaction to the change comes from the row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_duv_del {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.typ_duv_delColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.typ_duv_delColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.typ_duv_delColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.typ_duv_delColumn] = v;
                }
            }

            /// <summary>
            /// Index 26, Int16, the last Int16 column before doctype_bitmap, which is Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.typ_agColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.typ_agColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.typ_agColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.typ_agColumn] = v;
                }
            }

            /// <summary>
            /// Index 27, Int32 with default 0. A new row reads 0 here rather than DBNull, and
            /// assigning 0 then skips the write. Assigning null stores DBNull and replaces the
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.doctype_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.doctype_bitmapColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.doctype_bitmapColumn] = global::System.DBNull.Value;
                            return;
                    }
                    int v = value.BaseValue;
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.doctype_bitmapColumn] = v;
                }
            }

            /// <summary>
            /// Index 28, string. The comparison uses the string == operator, so equal contents held
            /// in two different string instances count as unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_spis_prir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.ixp_spis_prirColumn], (ushort)this.tableSeznamPoznamkovyBlok.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.ixp_spis_prirColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.ixp_spis_prirColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.ixp_spis_prirColumn] = v;
                }
            }

            /// <summary>
            /// Index 29, string. uzoColumn is set only when InitVars finds a column named "uzo",
            /// the same name InitClass gives it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.uzoColumn], (ushort)this.tableSeznamPoznamkovyBlok.uzoColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.uzoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.uzoColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.uzoColumn] = v;
                }
            }

            /// <summary>
            /// Index 30, Int16. Example: stored 1, assigning 0 writes 0. Stored 0, assigning 0 is
            /// skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_v_baliku {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.priz_v_balikuColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.priz_v_balikuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.priz_v_balikuColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.priz_v_balikuColumn] = v;
                }
            }

            /// <summary>
            /// Index 31, string. MaxLength is only passed to Parse; the setter neither shortens nor
            /// checks what it writes. The DataColumn rejects a longer string only when a MaxLength
            /// has been set on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_dist_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.stav_dist_txtColumn], (ushort)this.tableSeznamPoznamkovyBlok.stav_dist_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.stav_dist_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.stav_dist_txtColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.stav_dist_txtColumn] = v;
                }
            }

            /// <summary>
            /// Index 32, string, stored next to nazev_su_akt at index 34. The two setters are
            /// independent of each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.ixs_su_aktColumn], (ushort)this.tableSeznamPoznamkovyBlok.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.ixs_su_aktColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.ixs_su_aktColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.ixs_su_aktColumn] = v;
                }
            }

            /// <summary>
            /// Index 33, string. vlastnik_tooltip at index 35 is a separate string column with the
            /// same steps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vlastnikColumn], (ushort)this.tableSeznamPoznamkovyBlok.vlastnikColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vlastnikColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vlastnikColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vlastnikColumn] = v;
                }
            }

            /// <summary>
            /// Index 34, string. Clearing a cell that is already DBNull performs no write and
            /// raises no events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.nazev_su_aktColumn], (ushort)this.tableSeznamPoznamkovyBlok.nazev_su_aktColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.nazev_su_aktColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.nazev_su_aktColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.nazev_su_aktColumn] = v;
                }
            }

            /// <summary>
            /// Index 35, string. Example: stored "a b", assigning "a b" is skipped, while "a  b"
            /// with two spaces is written, since nothing trims the string before the comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik_tooltip {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vlastnik_tooltipColumn], (ushort)this.tableSeznamPoznamkovyBlok.vlastnik_tooltipColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vlastnik_tooltipColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vlastnik_tooltipColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vlastnik_tooltipColumn] = v;
                }
            }

            /// <summary>
            /// Index 36, string. It is the first of the vsk_ group at indexes 36 to 39, which holds
            /// three string columns and the Int16 vsk_skar_lhuta.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vsk_nazevColumn], (ushort)this.tableSeznamPoznamkovyBlok.vsk_nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vsk_nazevColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vsk_nazevColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vsk_nazevColumn] = v;
                }
            }

            /// <summary>
            /// Index 37, string. Same steps as vsk_nazev, applied to its own column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vsk_spis_znakColumn], (ushort)this.tableSeznamPoznamkovyBlok.vsk_spis_znakColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vsk_spis_znakColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vsk_spis_znakColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vsk_spis_znakColumn] = v;
                }
            }

            /// <summary>
            /// Index 38, string, followed in position by the Int16 vsk_skar_lhuta at index 39.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.vsk_skar_znakColumn], (ushort)this.tableSeznamPoznamkovyBlok.vsk_skar_znakColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vsk_skar_znakColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vsk_skar_znakColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.vsk_skar_znakColumn] = v;
                }
            }

            /// <summary>
            /// Index 39, Int16. Example: stored 10, assigning 10 is skipped and assigning 5 writes
            /// 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vsk_skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.vsk_skar_lhutaColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.vsk_skar_lhutaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.vsk_skar_lhutaColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.vsk_skar_lhutaColumn] = v;
                }
            }

            /// <summary>
            /// Index 40, string. The column object is read from the cached table on every call, so
            /// a rebind by the table's InitVars takes effect immediately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.spis_znakColumn], (ushort)this.tableSeznamPoznamkovyBlok.spis_znakColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.spis_znakColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.spis_znakColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.spis_znakColumn] = v;
                }
            }

            /// <summary>
            /// Index 41, string. Example: stored DBNull, assigning "A" writes "A"; a second "A" is
            /// skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.spis_plColumn], (ushort)this.tableSeznamPoznamkovyBlok.spis_plColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.spis_plColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.spis_plColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.spis_plColumn] = v;
                }
            }

            /// <summary>
            /// Index 42, string. skar_znak2 at index 44 is a second string column with the same
            /// steps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.skar_znakColumn], (ushort)this.tableSeznamPoznamkovyBlok.skar_znakColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.skar_znakColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.skar_znakColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.skar_znakColumn] = v;
                }
            }

            /// <summary>
            /// Index 43, Int16. It follows skar_znak by position, just as skar_lhuta2 follows
            /// skar_znak2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.skar_lhutaColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.skar_lhutaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.skar_lhutaColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.skar_lhutaColumn] = v;
                }
            }

            /// <summary>
            /// Index 44, string. Example: stored DBNull, assigning null performs no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString skar_znak2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.skar_znak2Column], (ushort)this.tableSeznamPoznamkovyBlok.skar_znak2Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.skar_znak2Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.skar_znak2Column] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.skar_znak2Column] = v;
                }
            }

            /// <summary>
            /// Index 45, Int16. Example: stored 3, assigning 30 writes, and assigning 3 afterwards
            /// writes again, because the comparison is only against the current value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta2 {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.skar_lhuta2Column]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.skar_lhuta2Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.skar_lhuta2Column] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.skar_lhuta2Column] = v;
                }
            }

            /// <summary>
            /// Index 46, Int16, so any value kept here must fit between -32768 and 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_spo_uda {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.rok_spo_udaColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.rok_spo_udaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.rok_spo_udaColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.rok_spo_udaColumn] = v;
                }
            }

            /// <summary>
            /// Index 47, Int16 with the same range. Clearing with null stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_skartace {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.rok_skartaceColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.rok_skartaceColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.rok_skartaceColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.rok_skartaceColumn] = v;
                }
            }

            /// <summary>
            /// Index 48, string. It is the 49th argument of the full AddSeznamPoznamkovyBlokRow
            /// overload, matching its position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.nazev_typColumn], (ushort)this.tableSeznamPoznamkovyBlok.nazev_typColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.nazev_typColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.nazev_typColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.nazev_typColumn] = v;
                }
            }

            /// <summary>
            /// Index 49, string. s_odes at index 54 is an Int32 column with its own accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString odesilatel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.odesilatelColumn], (ushort)this.tableSeznamPoznamkovyBlok.odesilatelColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.odesilatelColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.odesilatelColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.odesilatelColumn] = v;
                }
            }

            /// <summary>
            /// Index 50, string, a separate column from cj at index 3; each setter writes only its
            /// own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.cj_spisColumn], (ushort)this.tableSeznamPoznamkovyBlok.cj_spisColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.cj_spisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.cj_spisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.cj_spisColumn] = v;
                }
            }

            /// <summary>
            /// Index 51, Int16, while priz_kopie at index 52 is a string. The two accessors return
            /// different wrapper types, GInt16 and GString.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_kop {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPoznamkovyBlok.priz_kopColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.priz_kopColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.priz_kopColumn] = global::System.DBNull.Value;
                            return;
                    }
                    short v = value.BaseValue;
                    if (!(val.GetType() == typeof(short) && v == (short)val))
                        this[this.tableSeznamPoznamkovyBlok.priz_kopColumn] = v;
                }
            }

            /// <summary>
            /// Index 52, string. Example: stored "1", assigning "1" skips the write. Because the
            /// property type is GString, a GInt16 cannot be assigned here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_kopie {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.priz_kopieColumn], (ushort)this.tableSeznamPoznamkovyBlok.priz_kopieColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.priz_kopieColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.priz_kopieColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.priz_kopieColumn] = v;
                }
            }

            /// <summary>
            /// Index 53, Int32 without a default, so a new row holds DBNull here, unlike the
            /// defaulted Int32 columns at index 27 and indexes 56 to 58.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 priz_view_ssl {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.priz_view_sslColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.priz_view_sslColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.priz_view_sslColumn] = global::System.DBNull.Value;
                            return;
                    }
                    int v = value.BaseValue;
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.priz_view_sslColumn] = v;
                }
            }

            /// <summary>
            /// Index 54, Int32. Example: stored 100000, assigning 100000 is skipped. Values beyond
            /// the Int16 range are fine here because the column is Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 s_odes {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.s_odesColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.s_odesColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.s_odesColumn] = global::System.DBNull.Value;
                            return;
                    }
                    int v = value.BaseValue;
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.s_odesColumn] = v;
                }
            }

            /// <summary>
            /// Index 55, string, the last column before the three Int32 columns with default 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString st_utaj_id_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.st_utaj_id_txtColumn], (ushort)this.tableSeznamPoznamkovyBlok.st_utaj_id_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.st_utaj_id_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.st_utaj_id_txtColumn] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.st_utaj_id_txtColumn] = v;
                }
            }

            /// <summary>
            /// Index 56, Int32 with default 0. New rows read 0, and the full Add overload keeps 0
            /// when it receives null for this argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.typ_entity_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.typ_entity_icoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.typ_entity_icoColumn] = global::System.DBNull.Value;
                            return;
                    }
                    int v = value.BaseValue;
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.typ_entity_icoColumn] = v;
                }
            }

            /// <summary>
            /// Index 57, Int32 with default 0. Assigning null replaces the default with DBNull, and
            /// assigning 0 afterwards writes again, since DBNull fails the int type test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.pozice_spis_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.pozice_spis_icoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.pozice_spis_icoColumn] = global::System.DBNull.Value;
                            return;
                    }
                    int v = value.BaseValue;
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.pozice_spis_icoColumn] = v;
                }
            }

            /// <summary>
            /// Index 58, Int32 with default 0, the last of the four defaulted columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamPoznamkovyBlok.stav_zpracovani_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.stav_zpracovani_icoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.stav_zpracovani_icoColumn] = global::System.DBNull.Value;
                            return;
                    }
                    int v = value.BaseValue;
                    if (!(val.GetType() == typeof(int) && v == (int)val))
                        this[this.tableSeznamPoznamkovyBlok.stav_zpracovani_icoColumn] = v;
                }
            }

            /// <summary>
            /// Index 59, string, the first of the four string columns uziv_sl_1 to uziv_sl_4 at
            /// indexes 59 to 62, each with its own cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.uziv_sl_1Column], (ushort)this.tableSeznamPoznamkovyBlok.uziv_sl_1Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.uziv_sl_1Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.uziv_sl_1Column] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.uziv_sl_1Column] = v;
                }
            }

            /// <summary>
            /// Index 60, string. Same steps as uziv_sl_1; writing one of the four never changes the
            /// others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.uziv_sl_2Column], (ushort)this.tableSeznamPoznamkovyBlok.uziv_sl_2Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.uziv_sl_2Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.uziv_sl_2Column] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.uziv_sl_2Column] = v;
                }
            }

            /// <summary>
            /// Index 61, string. Example: stored "x", assigning "x" is skipped. Stored DBNull,
            /// assigning "x" is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.uziv_sl_3Column], (ushort)this.tableSeznamPoznamkovyBlok.uziv_sl_3Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.uziv_sl_3Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.uziv_sl_3Column] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.uziv_sl_3Column] = v;
                }
            }

            /// <summary>
            /// Index 62, string, the last of the four uziv_sl_ columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPoznamkovyBlok.uziv_sl_4Column], (ushort)this.tableSeznamPoznamkovyBlok.uziv_sl_4Column.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.uziv_sl_4Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.uziv_sl_4Column] = global::System.DBNull.Value;
                            return;
                    }
                    string v = value.BaseValue;
                    if (!(val.GetType() == typeof(string) && v == (string)val))
                        this[this.tableSeznamPoznamkovyBlok.uziv_sl_4Column] = v;
                }
            }

            /// <summary>
            /// Index 63, DateTime. It follows the four string columns, so its ItemArray slot in the
            /// full Add overload is 63.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPoznamkovyBlok.dat_vyriz_doColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.dat_vyriz_doColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.dat_vyriz_doColumn] = global::System.DBNull.Value;
                            return;
                    }
                    System.DateTime v = value.BaseValue;
                    if (!(val.GetType() == typeof(System.DateTime) && v == (System.DateTime)val))
                        this[this.tableSeznamPoznamkovyBlok.dat_vyriz_doColumn] = v;
                }
            }

            /// <summary>
            /// Index 64, the last column, DateTime. The enum member of the same name has the value
            /// 64.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do_spis {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPoznamkovyBlok.dat_vyriz_do_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznamPoznamkovyBlok.dat_vyriz_do_spisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                            if (val != global::System.DBNull.Value)
                                this[this.tableSeznamPoznamkovyBlok.dat_vyriz_do_spisColumn] = global::System.DBNull.Value;
                            return;
                    }
                    System.DateTime v = value.BaseValue;
                    if (!(val.GetType() == typeof(System.DateTime) && v == (System.DateTime)val))
                        this[this.tableSeznamPoznamkovyBlok.dat_vyriz_do_spisColumn] = v;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamPoznamkovyBlokRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The row the event concerns. It is the same object the table raised the event for,
            /// passed on by the On... overrides.
            /// </summary>
            private SeznamPoznamkovyBlokRow eventRow;

            /// <summary>
            /// The DataRowAction copied from the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both values unchanged; the table's On... overrides are what create these
            /// objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokRowChangeEvent(SeznamPoznamkovyBlokRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row as stored; during RowDeleted its current values can no longer be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPoznamkovyBlokRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action as passed in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the column indexes of the SeznamPoznamkovyBlok DataTable.
        ///</summary>
        public enum ColSeznamPoznamkovyBlok {
            
            /// <summary>
            /// Values run from 0 to 64 in InitClass order, so (int)ColSeznamPoznamkovyBlok.poradi
            /// is 2 and equals that column's Ordinal in a table built by InitClass. A column added
            /// to InitClass must take the same position here to keep that true.
            /// </summary>
            ixs_blp,
            
            ixp,
            
            poradi,
            
            cj,
            
            vec,
            
            stav_pis_txt,
            
            vlastnictvi,
            
            redistribuce,
            
            dat_dtermin,
            
            dat_zmena,
            
            dat_pod,
            
            dat_vyriz,
            
            ixs_esu,
            
            typ_esu,
            
            ixs_esu_spis,
            
            typ_esu_spis,
            
            stav_pis,
            
            priz_spis,
            
            typ_spis,
            
            s_ele,
            
            s_sgn,
            
            s_fyz,
            
            s_prij,
            
            s_schval,
            
            puvod,
            
            typ_duv_del,
            
            typ_ag,
            
            doctype_bitmap,
            
            ixp_spis_prir,
            
            uzo,
            
            priz_v_baliku,
            
            stav_dist_txt,
            
            ixs_su_akt,
            
            vlastnik,
            
            nazev_su_akt,
            
            vlastnik_tooltip,
            
            vsk_nazev,
            
            vsk_spis_znak,
            
            vsk_skar_znak,
            
            vsk_skar_lhuta,
            
            spis_znak,
            
            spis_pl,
            
            skar_znak,
            
            skar_lhuta,
            
            skar_znak2,
            
            skar_lhuta2,
            
            rok_spo_uda,
            
            rok_skartace,
            
            nazev_typ,
            
            odesilatel,
            
            cj_spis,
            
            priz_kop,
            
            priz_kopie,
            
            priz_view_ssl,
            
            s_odes,
            
            st_utaj_id_txt,
            
            typ_entity_ico,
            
            pozice_spis_ico,
            
            stav_zpracovani_ico,

            uziv_sl_1,

            uziv_sl_2,

            uziv_sl_3,

            uziv_sl_4,

            dat_vyriz_do,

            /// <summary>
            /// The last member, value 64; the 65 members match the 65 columns.
            /// </summary>
            dat_vyriz_do_spis,
        }
        
        /// <summary>
        /// Handler type for the four typed row events; the sender is the table that raises them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamPoznamkovyBlokRowChangeEventHandler(object sender, SeznamPoznamkovyBlokRowChangeEvent e);
    }
}

#pragma warning restore 1591
