/*
 * Keeps a single table of 64 typed columns inside a DataSet subclass, and keeps typed access to it
 * valid across construction, cloning, binary deserialization and XML reading. The outer set adds
 * the nested table in InitClass. Each path that rebuilds or replaces that table ends with
 * InitVars, which finds the table by name and then has the table find each column by name and
 * cache it in a field. The typed row reads and writes cells only through those cached columns: it
 * wraps raw values with the value types' Parse, unwraps BaseValue, and writes a cell only when its
 * type or value differs. The table re-raises the base row events as typed events, and both the set
 * and the table act as XML schema providers that add the set's schema to a schema set unless one
 * already there passes a byte comparison. Column order fixes the slots of the many-argument add
 * method and the values of the column enum, so all three must change together.
 */
namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailZasilkyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class DetailZasilkyDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the typed table, refreshed by InitVars from Tables under the name
        /// DetailZasilky. It is null whenever no table of that name is present. The cast in
        /// InitVars throws InvalidCastException if a plain DataTable sits under that name.
        /// </summary>
        private DetailZasilkyDataTable tableDetailZasilky;
        
        /// <summary>
        /// Starts as IncludeSchema, and InitClass assigns the same value again. The deserialization
        /// constructor and ReadXmlSerializable branch on the mode found in the incoming data, not
        /// on this field, so this value matters mainly for what this instance writes and what Clone
        /// copies.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field, not a fresh lookup, so it is only as current as the last
        /// InitVars call. Code that swaps tables in Tables must make sure InitVars runs afterwards,
        /// and SchemaChanged does that only when something is removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailZasilkyDataTable DetailZasilky {
            get {
                return this.tableDetailZasilky;
            }
        }
        
        /// <summary>
        /// Backed by a plain field of this class rather than by base state, which is why Clone has
        /// to copy it by hand to the new instance.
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
        /// Builds the whole schema inside the ISupportInitialize bracket of BeginInit and EndInit,
        /// then hooks SchemaChanged onto both collections before EndInit. Any later table or
        /// relation removal then re-binds the cached table field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailZasilkyDataSet() : 
                base() {
            this.BeginInit();
            // InitClass sets the set's name, namespace and locale and adds the typed table, whose
            // own constructor has already created all 64 columns with their constraints.
            this.InitClass();
            // One handler instance serves both Tables and Relations. SchemaChanged reacts only to
            // Remove, so a table added later under the same name is not picked up until some other
            // call runs InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Serialization constructor with two branches chosen by IsBinarySerialized. The binary
        /// branch only re-binds the table field, because the typed table's own serialization
        /// constructor binds its columns. The XML branch reads the stored schema text, rebuilds the
        /// typed table from it or reads it directly, and then loads the rows with
        /// GetSerializationData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailZasilkyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            string strSchema;
            // IsBinarySerialized is the DataSet helper that inspects info and context to tell a
            // binary payload from an XML one.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false makes InitVars look up the table field only, without asking the
                // table to re-bind its 64 column fields.
                this.InitVars(false);
                // The handler is attached after the restore, so collection changes made while
                // restoring never reach SchemaChanged.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
            }
            else {
                // The schema text is stored under the key XmlSchema and is needed by both XML
                // sub-branches. If the key is missing, SerializationInfo.GetValue throws
                // SerializationException before any table exists.
                strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                // With IncludeSchema the stored schema is first loaded into a throwaway plain
                // DataSet, so the table can then be recreated as DetailZasilkyDataTable instead of
                // the plain DataTable the schema reader would make.
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                    global::System.Data.DataSet ds = new global::System.Data.DataSet();
                    ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    // If the stored schema has no table named DetailZasilky, no typed table is
                    // added here. The Merge below then brings in whatever tables the schema does
                    // define as plain tables, and InitVars leaves the field null.
                    if ((ds.Tables["DetailZasilky"] != null)) {
                        // The internal copy constructor transfers the name, prefix, capacity and
                        // any table-level case, locale or namespace that differ from the source
                        // set, but creates no columns. The columns arrive only through the Merge
                        // below.
                        base.Tables.Add(new DetailZasilkyDataTable(ds.Tables["DetailZasilky"]));
                    }
                    // The set-level name, prefix, namespace, locale, case rule and
                    // EnforceConstraints are copied from the loaded schema before Merge runs, so
                    // the merge happens with the incoming settings already in force.
                    this.DataSetName = ds.DataSetName;
                    this.Prefix = ds.Prefix;
                    this.Namespace = ds.Namespace;
                    this.Locale = ds.Locale;
                    this.CaseSensitive = ds.CaseSensitive;
                    this.EnforceConstraints = ds.EnforceConstraints;
                    // Merge with preserveChanges false and MissingSchemaAction.Add copies the
                    // schema's columns, and any extra tables, into this set. This is the step that
                    // gives the empty typed table its 64 columns, which is why InitVars must
                    // follow it and never precede it.
                    this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                    // The parameterless form passes true, so the table binds its column fields to
                    // the columns Merge just created. Until this call, every column field of the
                    // rebuilt table is null.
                    this.InitVars();
                    }
                    else {
                        // When the incoming data does not use IncludeSchema, the stored schema
                        // text is read straight into this set instead of through a throwaway copy.
                        this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    }
                // GetSerializationData loads the serialized rows into whatever schema the steps
                // above set up, so the schema work has to come first.
                this.GetSerializationData(info, context);
                // As in the binary branch, the handler is attached only once schema and data are
                // in place.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
            }
        }
        
        /// <summary>
        /// Override of the DataSet hook for building a derived set's schema. It runs the same
        /// BeginInit, InitClass and EndInit sequence as the public constructor but attaches no
        /// SchemaChanged handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone produces a new instance of this class holding a copy of the schema without
        /// data. InitVars then points the copy's table field and that table's column fields at the
        /// objects the copy actually holds, and the serialization mode, held in this class's own
        /// field, is carried over by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailZasilkyDataSet cln = ((DetailZasilkyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false tells designer serialization not to persist Tables, since every
        /// construction rebuilds the table in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as for Tables: relations are not persisted by the designer. This set defines no
        /// relations of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads this set from an XmlReader for IXmlSerializable. With an inline schema, Reset
        /// empties the set, the whole document goes into a plain DataSet, and the typed table is
        /// rebuilt and merged in the same order as in the deserialization constructor. Without one,
        /// ReadXml reads into the existing schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables and relations the constructor built. Without it, adding
                // the rebuilt table under the same name would throw DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ds.ReadXml takes both the inline schema and the data, so the plain set holds
                // rows as well, and Merge copies both into this set.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailZasilky"] != null)) {
                    // Same copy-shape step as in the deserialization constructor: the typed table
                    // starts with no columns and gets them from Merge.
                    base.Tables.Add(new DetailZasilkyDataTable(ds.Tables["DetailZasilky"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // After Merge the rebuilt table holds the incoming columns and rows, ready for
                // InitVars to bind its column fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must run after Merge, because before it the rebuilt table's column fields are
                // all null.
                this.InitVars();
            }
            else {
                // Reads rows against the schema already in this set, which is the one InitClass
                // built unless something replaced it.
                this.ReadXml(reader);
                // Refreshes the cached table and column references from whatever Tables holds
                // after the read.
                this.InitVars();
            }
        }

        /// <summary>
        /// Builds the schema object by writing the set's schema to a MemoryStream and parsing it
        /// back. XmlTextWriter with a null encoding writes UTF-8 and omits the encoding
        /// declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds to the start, because the writer leaves the stream at its end and
            // XmlSchema.Read would otherwise find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full re-bind of the table field plus every column field of the table. Each caller uses
        /// this form except the binary deserialization branch, which calls InitVars(false).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Finds the table by its fixed name and casts it. A missing table leaves the field null,
        /// and a plain DataTable under that name throws InvalidCastException. The null check guards
        /// only the column re-bind; UpdateFromNamespace(true) on the base runs in every case as the
        /// last step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailZasilky = ((DetailZasilkyDataTable)(base.Tables["DetailZasilky"]));
            if ((initTable == true)) {
                if ((this.tableDetailZasilky != null)) {
                    this.tableDetailZasilky.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Schema setup shared by the public constructor and InitializeDerivedDataSet. Every
        /// setting written here can be overwritten by the XML and deserialization paths with the
        /// incoming set's values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The set's XML identity. The namespace assigned here is also what both schema
            // provider methods advertise, through any.Namespace and the fixed namespace attribute.
            this.DataSetName = "DetailZasilkyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.DetailZasilky/1.0";
            // A fixed culture keeps locale-sensitive operations on this set, such as string
            // comparison in Select and in sorting, independent of the thread's culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // EnforceConstraints starts on. The deserialization and XML paths replace it with the
            // incoming set's value.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table constructor creates all 64 columns before the table joins Tables, and the
            // field is assigned directly, so this path needs no InitVars call.
            this.tableDetailZasilky = new DetailZasilkyDataTable();
            base.Tables.Add(this.tableDetailZasilky);

            // Fields inherited from the base class, set to a fixed name and to the numbers 1 and 0
            // on every construction that runs InitClass.
            this.m_ixsxme = "Wfl.DetailZasilky";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps designer serialization from persisting the DetailZasilky property, in line with
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailZasilky() {
            return false;
        }
        
        /// <summary>
        /// Re-binds after any table or relation removal, so the cached table field does not keep
        /// pointing at a table that has left the set. Add, Refresh and other actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProvider method named in the class attribute. It returns a complex type whose
        /// content is a sequence holding one any element in this set's namespace, and it makes sure
        /// the set's full schema is present in xs. A throwaway instance supplies both the namespace
        /// and the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DetailZasilkyDataSet ds = new DetailZasilkyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // Restricting any to the set's own namespace lets the wrapping element accept the
            // set's XML without describing its structure in the type itself.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already holds a schema for the same target
            // namespace. Otherwise control falls straight through to Add below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate schema is serialized once into s1. s2 is reused for each
                    // existing schema and truncated with SetLength(0) before each write.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are skipped without a byte comparison, for
                        // example 4000 bytes against 4012.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop does its work in the condition: each pass reads one byte
                            // from each stream and stops at the end of s1 or right after the first
                            // pair that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the method returns at
                            // once without adding the schema. The finally block still closes both
                            // streams on that early return.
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
            // Reached when the namespace was absent from xs or no schema for it passed the
            // comparison, so the set's schema is added.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; callers get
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
        /// Same hiding as Tables: the designer skips Relations, and the base collection is returned
        /// as is.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailZasilkyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<global::Telvovio.Wfl.Interface.DetailZasilkyDataSet.DetailZasilkyRow> {
            
            /// <summary>
            /// One cached DataColumn per column. Each is assigned in InitClass when the table is
            /// built and re-assigned by name in InitVars after cloning, merging or deserialization.
            /// The row properties index every cell through these fields, so a null field means that
            /// column is missing from Columns.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnlic;
            
            /// <summary>
            /// Backs an Int32 column that disallows DBNull. The row property wraps it as GInt32.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnvyp_cislo;
            
            /// <summary>
            /// The first of six DateTime columns, all of which disallow DBNull.
            /// </summary>
            private global::System.Data.DataColumn columndat_odes;
            
            private global::System.Data.DataColumn columnpod_cislo;
            
            private global::System.Data.DataColumn columnpoplatek;
            
            private global::System.Data.DataColumn columnvaha;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columnktg_zp_dor;
            
            /// <summary>
            /// Backs the only short column that InitClass leaves nullable.
            /// </summary>
            private global::System.Data.DataColumn columndruh_zas;
            
            private global::System.Data.DataColumn columndruh_zas_zach;
            
            private global::System.Data.DataColumn columnobalka;
            
            private global::System.Data.DataColumn columntrid_vyp;
            
            private global::System.Data.DataColumn columnid_dorucenky;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnlic_zast;
            
            private global::System.Data.DataColumn columnpor_zast;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            private global::System.Data.DataColumn columnstat;
            
            private global::System.Data.DataColumn columnpsc;
            
            private global::System.Data.DataColumn columndat_prevz;
            
            private global::System.Data.DataColumn columnstart_ixs_fun;
            
            private global::System.Data.DataColumn columnstart_ixs_su;
            
            private global::System.Data.DataColumn columnakt_ixs_fun;
            
            private global::System.Data.DataColumn columnakt_ixs_su;
            
            private global::System.Data.DataColumn columns_dor;
            
            private global::System.Data.DataColumn columndat_potvrz;
            
            private global::System.Data.DataColumn columnsxs_obal;
            
            private global::System.Data.DataColumn columnpriz_obal;
            
            private global::System.Data.DataColumn columns_orig;
            
            private global::System.Data.DataColumn columnst1;
            
            private global::System.Data.DataColumn columnst2;
            
            private global::System.Data.DataColumn columnst3;
            
            private global::System.Data.DataColumn columnst4;
            
            private global::System.Data.DataColumn columnst5;
            
            private global::System.Data.DataColumn columnst6;
            
            private global::System.Data.DataColumn columnst7;
            
            private global::System.Data.DataColumn columnk_v;
            
            private global::System.Data.DataColumn columndor_sluzba;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columntyp_obs_ob;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columncj;
            
            private global::System.Data.DataColumn columnspis_zn;
            
            private global::System.Data.DataColumn columnpriz_red;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnzast_txt;
            
            private global::System.Data.DataColumn columnst0;
            
            private global::System.Data.DataColumn columnpriz_hro_sdr;
            
            private global::System.Data.DataColumn columnpoznamka_dor;
            
            private global::System.Data.DataColumn columnpriz_konec;
            
            private global::System.Data.DataColumn columnstranka;
            
            private global::System.Data.DataColumn columnlic_mail;
            
            private global::System.Data.DataColumn columnpor_cislo_mail;
            
            private global::System.Data.DataColumn columncena;
            
            private global::System.Data.DataColumn columndat_ulozeni;
            
            /// <summary>
            /// Backs the only string column that InitClass leaves nullable; it is limited to 100
            /// characters.
            /// </summary>
            private global::System.Data.DataColumn columnkomb_sluzeb;
            
            private global::System.Data.DataColumn columnstart_ixs_zmp;
            
            private global::System.Data.DataColumn columnixb_dorucenka;
            
            private global::System.Data.DataColumn columnpriz_ele;
            
            private global::System.Data.DataColumn columnpriz_fyz;
            
            /// <summary>
            /// The column accessors return the cached fields directly, so they reflect the last
            /// InitClass or InitVars. Each one is the object the matching row property indexes
            /// with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyp_cisloColumn {
                get {
                    return this.columnvyp_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pod_cisloColumn {
                get {
                    return this.columnpod_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poplatekColumn {
                get {
                    return this.columnpoplatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_zp_dorColumn {
                get {
                    return this.columnktg_zp_dor;
                }
            }
            
            /// <summary>
            /// Unlike its neighbour druh_zas_zach, this column gets no AllowDBNull line in
            /// InitClass, so it accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zasColumn {
                get {
                    return this.columndruh_zas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_zachColumn {
                get {
                    return this.columndruh_zas_zach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obalkaColumn {
                get {
                    return this.columnobalka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn trid_vypColumn {
                get {
                    return this.columntrid_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dorucenkyColumn {
                get {
                    return this.columnid_dorucenky;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lic_zastColumn {
                get {
                    return this.columnlic_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prevzColumn {
                get {
                    return this.columndat_prevz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_ixs_funColumn {
                get {
                    return this.columnstart_ixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_ixs_suColumn {
                get {
                    return this.columnstart_ixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_ixs_funColumn {
                get {
                    return this.columnakt_ixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_ixs_suColumn {
                get {
                    return this.columnakt_ixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dorColumn {
                get {
                    return this.columns_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_potvrzColumn {
                get {
                    return this.columndat_potvrz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxs_obalColumn {
                get {
                    return this.columnsxs_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_obalColumn {
                get {
                    return this.columnpriz_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_origColumn {
                get {
                    return this.columns_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st1Column {
                get {
                    return this.columnst1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st2Column {
                get {
                    return this.columnst2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st3Column {
                get {
                    return this.columnst3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st4Column {
                get {
                    return this.columnst4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st5Column {
                get {
                    return this.columnst5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st6Column {
                get {
                    return this.columnst6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st7Column {
                get {
                    return this.columnst7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dor_sluzbaColumn {
                get {
                    return this.columndor_sluzba;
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
            public global::System.Data.DataColumn typ_obs_obColumn {
                get {
                    return this.columntyp_obs_ob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znColumn {
                get {
                    return this.columnspis_zn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_redColumn {
                get {
                    return this.columnpriz_red;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zast_txtColumn {
                get {
                    return this.columnzast_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st0Column {
                get {
                    return this.columnst0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_hro_sdrColumn {
                get {
                    return this.columnpriz_hro_sdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_dorColumn {
                get {
                    return this.columnpoznamka_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_konecColumn {
                get {
                    return this.columnpriz_konec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strankaColumn {
                get {
                    return this.columnstranka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lic_mailColumn {
                get {
                    return this.columnlic_mail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_mailColumn {
                get {
                    return this.columnpor_cislo_mail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cenaColumn {
                get {
                    return this.columncena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_ulozeniColumn {
                get {
                    return this.columndat_ulozeni;
                }
            }
            
            /// <summary>
            /// Of all string columns, only this one has a MaxLength without an AllowDBNull false
            /// line.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzebColumn {
                get {
                    return this.columnkomb_sluzeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_ixs_zmpColumn {
                get {
                    return this.columnstart_ixs_zmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_dorucenkaColumn {
                get {
                    return this.columnixb_dorucenka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_eleColumn {
                get {
                    return this.columnpriz_ele;
                }
            }
            
            /// <summary>
            /// The last column, at ordinal 63, matching the final slot of the add method's array
            /// and the highest value of the column enum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_fyzColumn {
                get {
                    return this.columnpriz_fyz;
                }
            }
            
            /// <summary>
            /// Counts through the Rows property below, which builds a new wrapper around base.Rows
            /// on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access through the same wrapper, cast to the typed row. Rows this table
            /// builds come from NewRowFromBuilder, so the cast holds for them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyRow this[int index] {
                get {
                    return ((DetailZasilkyRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the On... overrides below after the base
            /// handlers have run. Each carries the row cast to DetailZasilkyRow and the base
            /// action, and each fires only when at least one handler is attached.
            /// </summary>
            public event DetailZasilkyRowChangeEventHandler DetailZasilkyRowChanging;
            
            public event DetailZasilkyRowChangeEventHandler DetailZasilkyRowChanged;
            
            public event DetailZasilkyRowChangeEventHandler DetailZasilkyRowDeleting;
            
            public event DetailZasilkyRowChangeEventHandler DetailZasilkyRowDeleted;
            
            /// <summary>
            /// TableName is set to the exact name that InitVars on the set looks up, so renaming
            /// the table breaks that lookup and leaves the set's field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyDataTable() {
                this.TableName = "DetailZasilky";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy-shape constructor used when a typed table is rebuilt from a loaded schema. The
            /// source table must belong to a DataSet, because its CaseSensitive, Locale and
            /// Namespace are compared with that set's. Only values that differ are copied, so
            /// otherwise the new table takes them from whichever set it joins. No columns are
            /// created here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailZasilkyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString. For example en-US against
                // cs-CZ differ, so the table keeps cs-CZ as its own locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three
                // inherited settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base DataTable constructor restores the columns and rows from the serialized
            /// data. InitVars then binds the cached column fields by name to those restored
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailZasilkyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row obtained from NewDetailZasilkyRow. The call goes through the Rows wrapper
            /// rather than base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailZasilkyRow(DetailZasilkyRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration is delegated to the wrapper, the same as the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// DataTable.Clone creates the copy through CreateInstance below and then copies the
            /// schema into it. InitVars re-binds the copy's fields to the columns it actually
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailZasilkyDataTable cln = ((DetailZasilkyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base produce this typed class, with its 64 columns already built, whenever
            /// it clones or otherwise needs a fresh instance of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailZasilkyDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name in Columns. A name that is absent yields null for that
            /// field, because the by-name indexer returns null, and the matching row property
            /// cannot work. The names here must match the ones created in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnvyp_cislo = base.Columns["vyp_cislo"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columnpod_cislo = base.Columns["pod_cislo"];
                this.columnpoplatek = base.Columns["poplatek"];
                this.columnvaha = base.Columns["vaha"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columnktg_zp_dor = base.Columns["ktg_zp_dor"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columndruh_zas_zach = base.Columns["druh_zas_zach"];
                this.columnobalka = base.Columns["obalka"];
                this.columntrid_vyp = base.Columns["trid_vyp"];
                this.columnid_dorucenky = base.Columns["id_dorucenky"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnstat = base.Columns["stat"];
                this.columnpsc = base.Columns["psc"];
                this.columndat_prevz = base.Columns["dat_prevz"];
                this.columnstart_ixs_fun = base.Columns["start_ixs_fun"];
                this.columnstart_ixs_su = base.Columns["start_ixs_su"];
                this.columnakt_ixs_fun = base.Columns["akt_ixs_fun"];
                this.columnakt_ixs_su = base.Columns["akt_ixs_su"];
                this.columns_dor = base.Columns["s_dor"];
                this.columndat_potvrz = base.Columns["dat_potvrz"];
                this.columnsxs_obal = base.Columns["sxs_obal"];
                this.columnpriz_obal = base.Columns["priz_obal"];
                this.columns_orig = base.Columns["s_orig"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columnk_v = base.Columns["k_v"];
                this.columndor_sluzba = base.Columns["dor_sluzba"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_obs_ob = base.Columns["typ_obs_ob"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columncj = base.Columns["cj"];
                this.columnspis_zn = base.Columns["spis_zn"];
                this.columnpriz_red = base.Columns["priz_red"];
                this.columnnazev = base.Columns["nazev"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnst0 = base.Columns["st0"];
                this.columnpriz_hro_sdr = base.Columns["priz_hro_sdr"];
                this.columnpoznamka_dor = base.Columns["poznamka_dor"];
                this.columnpriz_konec = base.Columns["priz_konec"];
                this.columnstranka = base.Columns["stranka"];
                this.columnlic_mail = base.Columns["lic_mail"];
                this.columnpor_cislo_mail = base.Columns["por_cislo_mail"];
                this.columncena = base.Columns["cena"];
                this.columndat_ulozeni = base.Columns["dat_ulozeni"];
                this.columnkomb_sluzeb = base.Columns["komb_sluzeb"];
                this.columnstart_ixs_zmp = base.Columns["start_ixs_zmp"];
                this.columnixb_dorucenka = base.Columns["ixb_dorucenka"];
                this.columnpriz_ele = base.Columns["priz_ele"];
                this.columnpriz_fyz = base.Columns["priz_fyz"];
            }
            
            /// <summary>
            /// Creates the 64 columns in a fixed order and then applies the constraints. The order
            /// of the Columns.Add calls sets each column's ordinal, which the add method's array
            /// indices and the column enum assume: ixp is 0 and priz_fyz is 63.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column as an XML child element, and the null
                // expression leaves it a plain stored column rather than a computed one.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // The first of four Int32 columns. The others are vyp_cislo, trid_vyp and
                // por_cislo_mail.
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnvyp_cislo = new global::System.Data.DataColumn("vyp_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyp_cislo);
                // DateTime columns are compared by ticks in the row setters, so DateTimeKind alone
                // never triggers a write.
                this.columndat_odes = new global::System.Data.DataColumn("dat_odes", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columnpod_cislo = new global::System.Data.DataColumn("pod_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpod_cislo);
                // One of three decimal columns, with vaha and cena. The row setters compare by
                // numeric value, so 12.5 and 12.50 count as equal.
                this.columnpoplatek = new global::System.Data.DataColumn("poplatek", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoplatek);
                this.columnvaha = new global::System.Data.DataColumn("vaha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                // The first of 17 short columns, each wrapped as GInt16 in the row class.
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columnktg_zp_dor = new global::System.Data.DataColumn("ktg_zp_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_zp_dor);
                // Created like its neighbours, but no constraint line below disallows DBNull for
                // it.
                this.columndruh_zas = new global::System.Data.DataColumn("druh_zas", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columndruh_zas_zach = new global::System.Data.DataColumn("druh_zas_zach", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach);
                this.columnobalka = new global::System.Data.DataColumn("obalka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobalka);
                this.columntrid_vyp = new global::System.Data.DataColumn("trid_vyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrid_vyp);
                this.columnid_dorucenky = new global::System.Data.DataColumn("id_dorucenky", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dorucenky);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic_zast = new global::System.Data.DataColumn("lic_zast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new global::System.Data.DataColumn("por_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnstat = new global::System.Data.DataColumn("stat", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columndat_prevz = new global::System.Data.DataColumn("dat_prevz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prevz);
                this.columnstart_ixs_fun = new global::System.Data.DataColumn("start_ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_fun);
                this.columnstart_ixs_su = new global::System.Data.DataColumn("start_ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_su);
                this.columnakt_ixs_fun = new global::System.Data.DataColumn("akt_ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_ixs_fun);
                this.columnakt_ixs_su = new global::System.Data.DataColumn("akt_ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_ixs_su);
                this.columns_dor = new global::System.Data.DataColumn("s_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor);
                this.columndat_potvrz = new global::System.Data.DataColumn("dat_potvrz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_potvrz);
                this.columnsxs_obal = new global::System.Data.DataColumn("sxs_obal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_obal);
                this.columnpriz_obal = new global::System.Data.DataColumn("priz_obal", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_obal);
                this.columns_orig = new global::System.Data.DataColumn("s_orig", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_orig);
                this.columnst1 = new global::System.Data.DataColumn("st1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new global::System.Data.DataColumn("st2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new global::System.Data.DataColumn("st3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnst4 = new global::System.Data.DataColumn("st4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new global::System.Data.DataColumn("st5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new global::System.Data.DataColumn("st6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new global::System.Data.DataColumn("st7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columndor_sluzba = new global::System.Data.DataColumn("dor_sluzba", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndor_sluzba);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_obs_ob = new global::System.Data.DataColumn("typ_obs_ob", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_obs_ob);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnspis_zn = new global::System.Data.DataColumn("spis_zn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_zn);
                this.columnpriz_red = new global::System.Data.DataColumn("priz_red", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_red);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnzast_txt = new global::System.Data.DataColumn("zast_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columnst0 = new global::System.Data.DataColumn("st0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst0);
                this.columnpriz_hro_sdr = new global::System.Data.DataColumn("priz_hro_sdr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_hro_sdr);
                this.columnpoznamka_dor = new global::System.Data.DataColumn("poznamka_dor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_dor);
                this.columnpriz_konec = new global::System.Data.DataColumn("priz_konec", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_konec);
                this.columnstranka = new global::System.Data.DataColumn("stranka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstranka);
                this.columnlic_mail = new global::System.Data.DataColumn("lic_mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_mail);
                this.columnpor_cislo_mail = new global::System.Data.DataColumn("por_cislo_mail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_mail);
                this.columncena = new global::System.Data.DataColumn("cena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncena);
                this.columndat_ulozeni = new global::System.Data.DataColumn("dat_ulozeni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ulozeni);
                this.columnkomb_sluzeb = new global::System.Data.DataColumn("komb_sluzeb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb);
                this.columnstart_ixs_zmp = new global::System.Data.DataColumn("start_ixs_zmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_zmp);
                this.columnixb_dorucenka = new global::System.Data.DataColumn("ixb_dorucenka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_dorucenka);
                this.columnpriz_ele = new global::System.Data.DataColumn("priz_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ele);
                this.columnpriz_fyz = new global::System.Data.DataColumn("priz_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_fyz);
                // Constraints follow the column list. Every column except druh_zas and komb_sluzeb
                // gets AllowDBNull false, and each of the 34 string columns gets a MaxLength. The
                // row getters pass MaxLength to GString.Parse, so changing a limit here also
                // changes what the getters receive.
                this.columnixp.AllowDBNull = false;
                // MaxLength applies to string values: a 13-character value is longer than the 12
                // allowed for this column.
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnvyp_cislo.AllowDBNull = false;
                this.columndat_odes.AllowDBNull = false;
                this.columnpod_cislo.AllowDBNull = false;
                this.columnpod_cislo.MaxLength = 30;
                this.columnpoplatek.AllowDBNull = false;
                this.columnvaha.AllowDBNull = false;
                this.columnzpusob_dor.AllowDBNull = false;
                this.columnktg_zp_dor.AllowDBNull = false;
                // druh_zas_zach is non-null, while druh_zas, created just before it, has no line
                // here and stays nullable.
                this.columndruh_zas_zach.AllowDBNull = false;
                this.columnobalka.AllowDBNull = false;
                this.columnobalka.MaxLength = 5;
                this.columntrid_vyp.AllowDBNull = false;
                this.columnid_dorucenky.AllowDBNull = false;
                this.columnid_dorucenky.MaxLength = 30;
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columnlic_zast.AllowDBNull = false;
                this.columnlic_zast.MaxLength = 4;
                this.columnpor_zast.AllowDBNull = false;
                this.columnesu_txt.AllowDBNull = false;
                // 254 is the largest limit in the table, shared with zast_txt; it still fits the
                // ushort cast in the getters unchanged.
                this.columnesu_txt.MaxLength = 254;
                this.columnstat.AllowDBNull = false;
                this.columnpsc.AllowDBNull = false;
                this.columnpsc.MaxLength = 12;
                this.columndat_prevz.AllowDBNull = false;
                this.columnstart_ixs_fun.AllowDBNull = false;
                this.columnstart_ixs_fun.MaxLength = 12;
                this.columnstart_ixs_su.AllowDBNull = false;
                this.columnstart_ixs_su.MaxLength = 12;
                this.columnakt_ixs_fun.AllowDBNull = false;
                this.columnakt_ixs_fun.MaxLength = 12;
                this.columnakt_ixs_su.AllowDBNull = false;
                this.columnakt_ixs_su.MaxLength = 12;
                this.columns_dor.AllowDBNull = false;
                this.columndat_potvrz.AllowDBNull = false;
                this.columnsxs_obal.AllowDBNull = false;
                this.columnsxs_obal.MaxLength = 25;
                this.columnpriz_obal.AllowDBNull = false;
                this.columns_orig.AllowDBNull = false;
                this.columnst1.AllowDBNull = false;
                // st1 through st7 and st0 share a limit of 50, even though st0 sits at ordinal 50,
                // far from st1 to st7 at 31 to 37.
                this.columnst1.MaxLength = 50;
                this.columnst2.AllowDBNull = false;
                this.columnst2.MaxLength = 50;
                this.columnst3.AllowDBNull = false;
                this.columnst3.MaxLength = 50;
                this.columnst4.AllowDBNull = false;
                this.columnst4.MaxLength = 50;
                this.columnst5.AllowDBNull = false;
                this.columnst5.MaxLength = 50;
                this.columnst6.AllowDBNull = false;
                this.columnst6.MaxLength = 50;
                this.columnst7.AllowDBNull = false;
                this.columnst7.MaxLength = 50;
                this.columnk_v.AllowDBNull = false;
                this.columndor_sluzba.AllowDBNull = false;
                this.columndor_sluzba.MaxLength = 15;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columntyp_obs_ob.AllowDBNull = false;
                this.columnpoznamka.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 50;
                this.columndat_pod.AllowDBNull = false;
                this.columncj.AllowDBNull = false;
                this.columncj.MaxLength = 50;
                this.columnspis_zn.AllowDBNull = false;
                this.columnspis_zn.MaxLength = 50;
                this.columnpriz_red.AllowDBNull = false;
                this.columnnazev.AllowDBNull = false;
                // nazev and komb_sluzeb share a limit of 100, the second-largest in the table.
                this.columnnazev.MaxLength = 100;
                this.columnzast_txt.AllowDBNull = false;
                this.columnzast_txt.MaxLength = 254;
                this.columnst0.AllowDBNull = false;
                this.columnst0.MaxLength = 50;
                this.columnpriz_hro_sdr.AllowDBNull = false;
                this.columnpoznamka_dor.AllowDBNull = false;
                this.columnpoznamka_dor.MaxLength = 50;
                this.columnpriz_konec.AllowDBNull = false;
                this.columnstranka.AllowDBNull = false;
                this.columnlic_mail.AllowDBNull = false;
                this.columnlic_mail.MaxLength = 50;
                this.columnpor_cislo_mail.AllowDBNull = false;
                this.columncena.AllowDBNull = false;
                this.columndat_ulozeni.AllowDBNull = false;
                // komb_sluzeb gets only a length limit, which makes it the one string column that
                // accepts DBNull.
                this.columnkomb_sluzeb.MaxLength = 100;
                this.columnstart_ixs_zmp.AllowDBNull = false;
                this.columnstart_ixs_zmp.MaxLength = 12;
                this.columnixb_dorucenka.AllowDBNull = false;
                this.columnixb_dorucenka.MaxLength = 12;
                this.columnpriz_ele.AllowDBNull = false;
                this.columnpriz_fyz.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates a detached typed row with this table's schema. It becomes part of the table
            /// only when AddDetailZasilkyRow or Rows.Add is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyRow NewDetailZasilkyRow() {
                return ((DetailZasilkyRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook through which NewRow and the base's other row creation produce
            /// DetailZasilkyRow. The row constructor caches this table for its property accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailZasilkyRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event. The null check skips the typed event,
            /// and its argument object, when no handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailZasilkyRowChanged != null)) {
                    this.DetailZasilkyRowChanged(this, new DetailZasilkyRowChangeEvent(((DetailZasilkyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed. An exception thrown by a handler propagates
            /// out of the edit that caused it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailZasilkyRowChanging != null)) {
                    this.DetailZasilkyRowChanging(this, new DetailZasilkyRowChangeEvent(((DetailZasilkyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Handlers receive a row that is already in Deleted state. Reading its typed
            /// properties uses the current version and throws DeletedRowInaccessibleException, so
            /// only the original version can be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailZasilkyRowDeleted != null)) {
                    this.DetailZasilkyRowDeleted(this, new DetailZasilkyRowChangeEvent(((DetailZasilkyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while the row is still readable, so handlers can inspect its current values
            /// before the delete takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailZasilkyRowDeleting != null)) {
                    this.DetailZasilkyRowDeleting(this, new DetailZasilkyRowChangeEvent(((DetailZasilkyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Hands the row to the Rows wrapper's Remove rather than marking it deleted with
            /// row.Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailZasilkyRow(DetailZasilkyRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table alone. It returns a sequence of any XML Schema
            /// content, from zero to unbounded, followed by at least one diffgram element, with
            /// fixed namespace and tableTypeName attributes naming this set's namespace and this
            /// table class. The set's schema is added to xs under the same byte comparison as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway set is built only to read its namespace and schema. Its constructor
                // runs the full InitClass, including the 64 columns.
                DetailZasilkyDataSet ds = new DetailZasilkyDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue is the XmlSchema object model's way
                // of saying unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates matching content where a schema is known and lets the
                // rest pass.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one element from the diffgram namespace is required, which matches the
                // form a table's rows take in DataSet diffgram XML.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the set's namespace, so the table type always advertises the same
                // namespace as InitClass assigns.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailZasilkyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as in GetTypedDataSetSchema: an equal-length existing
                // schema whose bytes run to the end of s1 without a differing pair causes an early
                // return.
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
                                // As in the set's provider, reaching the end of s1 counts as a
                                // match and returns without adding.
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
                // Reached when no existing schema for the namespace passed the comparison, or when
                // there was none.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper. Each get creates a new wrapper over the
            /// same base.Rows, and every this.Rows in this class, including Count, the indexer and
            /// the add methods, goes through it.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<global::Telvovio.Wfl.Interface.DetailZasilkyDataSet.DetailZasilkyRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<global::Telvovio.Wfl.Interface.DetailZasilkyDataSet.DetailZasilkyRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds one row from 64 wrapper arguments given in column order, writes them all
            /// through ItemArray in one step, and then adds the row. A non-null argument
            /// contributes its DbValue, and a null argument leaves its slot null. For example, the
            /// ninth argument, zpusob_dor, lands in slot 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyRow AddDetailZasilkyRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString lic, global::Telvovio.General.GInt32 por_cislo, global::Telvovio.General.GInt32 vyp_cislo, global::Telvovio.General.GDateTime dat_odes, global::Telvovio.General.GString pod_cislo, global::Telvovio.General.GDecimal poplatek, global::Telvovio.General.GDecimal vaha, global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GInt16 ktg_zp_dor, global::Telvovio.General.GInt16 druh_zas, global::Telvovio.General.GInt16 druh_zas_zach, global::Telvovio.General.GString obalka, global::Telvovio.General.GInt32 trid_vyp, global::Telvovio.General.GString id_dorucenky, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GString lic_zast, global::Telvovio.General.GInt16 por_zast, global::Telvovio.General.GString esu_txt, global::Telvovio.General.GInt16 stat, global::Telvovio.General.GString psc, global::Telvovio.General.GDateTime dat_prevz, global::Telvovio.General.GString start_ixs_fun, global::Telvovio.General.GString start_ixs_su, global::Telvovio.General.GString akt_ixs_fun, global::Telvovio.General.GString akt_ixs_su, global::Telvovio.General.GInt16 s_dor, global::Telvovio.General.GDateTime dat_potvrz, global::Telvovio.General.GString sxs_obal, global::Telvovio.General.GInt16 priz_obal, global::Telvovio.General.GInt16 s_orig, global::Telvovio.General.GString st1, global::Telvovio.General.GString st2, global::Telvovio.General.GString st3, global::Telvovio.General.GString st4, global::Telvovio.General.GString st5, global::Telvovio.General.GString st6, global::Telvovio.General.GString st7, global::Telvovio.General.GInt16 k_v, global::Telvovio.General.GString dor_sluzba, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 typ_obs_ob, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GString cj, global::Telvovio.General.GString spis_zn, global::Telvovio.General.GInt16 priz_red, global::Telvovio.General.GString nazev, global::Telvovio.General.GString zast_txt, global::Telvovio.General.GString st0, global::Telvovio.General.GInt16 priz_hro_sdr, global::Telvovio.General.GString poznamka_dor, global::Telvovio.General.GInt16 priz_konec, global::Telvovio.General.GInt16 stranka, global::Telvovio.General.GString lic_mail, global::Telvovio.General.GInt32 por_cislo_mail, global::Telvovio.General.GDecimal cena, global::Telvovio.General.GDateTime dat_ulozeni, global::Telvovio.General.GString komb_sluzeb, global::Telvovio.General.GString start_ixs_zmp, global::Telvovio.General.GString ixb_dorucenka, global::Telvovio.General.GInt16 priz_ele, global::Telvovio.General.GInt16 priz_fyz) {
                DetailZasilkyRow rowDetailZasilkyRow = ((DetailZasilkyRow)(this.NewRow()));
                // One slot per column. This size and every index below must match the column count
                // and order set in InitClass.
                object[] columnValuesArray = new object[64];
                if ((ixp != null)) {
                    // Slot 0 is ixp, the first column created in InitClass.
                    columnValuesArray[0] = ixp.DbValue;
                }
                if ((lic != null)) {
                    columnValuesArray[1] = lic.DbValue;
                }
                if ((por_cislo != null)) {
                    columnValuesArray[2] = por_cislo.DbValue;
                }
                if ((vyp_cislo != null)) {
                    columnValuesArray[3] = vyp_cislo.DbValue;
                }
                if ((dat_odes != null)) {
                    columnValuesArray[4] = dat_odes.DbValue;
                }
                if ((pod_cislo != null)) {
                    columnValuesArray[5] = pod_cislo.DbValue;
                }
                if ((poplatek != null)) {
                    columnValuesArray[6] = poplatek.DbValue;
                }
                if ((vaha != null)) {
                    columnValuesArray[7] = vaha.DbValue;
                }
                if ((zpusob_dor != null)) {
                    // Slot 8 is zpusob_dor, the ninth argument, because the slots are zero-based.
                    columnValuesArray[8] = zpusob_dor.DbValue;
                }
                if ((ktg_zp_dor != null)) {
                    columnValuesArray[9] = ktg_zp_dor.DbValue;
                }
                if ((druh_zas != null)) {
                    // Slot 10 is druh_zas, the short column that accepts DBNull.
                    columnValuesArray[10] = druh_zas.DbValue;
                }
                if ((druh_zas_zach != null)) {
                    columnValuesArray[11] = druh_zas_zach.DbValue;
                }
                if ((obalka != null)) {
                    columnValuesArray[12] = obalka.DbValue;
                }
                if ((trid_vyp != null)) {
                    columnValuesArray[13] = trid_vyp.DbValue;
                }
                if ((id_dorucenky != null)) {
                    columnValuesArray[14] = id_dorucenky.DbValue;
                }
                if ((ixs_esu != null)) {
                    columnValuesArray[15] = ixs_esu.DbValue;
                }
                if ((lic_zast != null)) {
                    columnValuesArray[16] = lic_zast.DbValue;
                }
                if ((por_zast != null)) {
                    columnValuesArray[17] = por_zast.DbValue;
                }
                if ((esu_txt != null)) {
                    columnValuesArray[18] = esu_txt.DbValue;
                }
                if ((stat != null)) {
                    columnValuesArray[19] = stat.DbValue;
                }
                if ((psc != null)) {
                    columnValuesArray[20] = psc.DbValue;
                }
                if ((dat_prevz != null)) {
                    columnValuesArray[21] = dat_prevz.DbValue;
                }
                if ((start_ixs_fun != null)) {
                    columnValuesArray[22] = start_ixs_fun.DbValue;
                }
                if ((start_ixs_su != null)) {
                    columnValuesArray[23] = start_ixs_su.DbValue;
                }
                if ((akt_ixs_fun != null)) {
                    columnValuesArray[24] = akt_ixs_fun.DbValue;
                }
                if ((akt_ixs_su != null)) {
                    columnValuesArray[25] = akt_ixs_su.DbValue;
                }
                if ((s_dor != null)) {
                    columnValuesArray[26] = s_dor.DbValue;
                }
                if ((dat_potvrz != null)) {
                    columnValuesArray[27] = dat_potvrz.DbValue;
                }
                if ((sxs_obal != null)) {
                    columnValuesArray[28] = sxs_obal.DbValue;
                }
                if ((priz_obal != null)) {
                    columnValuesArray[29] = priz_obal.DbValue;
                }
                if ((s_orig != null)) {
                    columnValuesArray[30] = s_orig.DbValue;
                }
                if ((st1 != null)) {
                    // st1 to st7 fill slots 31 to 37. st0 comes much later, at slot 50.
                    columnValuesArray[31] = st1.DbValue;
                }
                if ((st2 != null)) {
                    columnValuesArray[32] = st2.DbValue;
                }
                if ((st3 != null)) {
                    columnValuesArray[33] = st3.DbValue;
                }
                if ((st4 != null)) {
                    columnValuesArray[34] = st4.DbValue;
                }
                if ((st5 != null)) {
                    columnValuesArray[35] = st5.DbValue;
                }
                if ((st6 != null)) {
                    columnValuesArray[36] = st6.DbValue;
                }
                if ((st7 != null)) {
                    columnValuesArray[37] = st7.DbValue;
                }
                if ((k_v != null)) {
                    columnValuesArray[38] = k_v.DbValue;
                }
                if ((dor_sluzba != null)) {
                    columnValuesArray[39] = dor_sluzba.DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[40] = dat_zmena.DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[41] = zmenu_prov.DbValue;
                }
                if ((typ_obs_ob != null)) {
                    columnValuesArray[42] = typ_obs_ob.DbValue;
                }
                if ((poznamka != null)) {
                    columnValuesArray[43] = poznamka.DbValue;
                }
                if ((dat_pod != null)) {
                    columnValuesArray[44] = dat_pod.DbValue;
                }
                if ((cj != null)) {
                    columnValuesArray[45] = cj.DbValue;
                }
                if ((spis_zn != null)) {
                    columnValuesArray[46] = spis_zn.DbValue;
                }
                if ((priz_red != null)) {
                    columnValuesArray[47] = priz_red.DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[48] = nazev.DbValue;
                }
                if ((zast_txt != null)) {
                    columnValuesArray[49] = zast_txt.DbValue;
                }
                if ((st0 != null)) {
                    // Slot 50 is st0, matching its late position in InitClass.
                    columnValuesArray[50] = st0.DbValue;
                }
                if ((priz_hro_sdr != null)) {
                    columnValuesArray[51] = priz_hro_sdr.DbValue;
                }
                if ((poznamka_dor != null)) {
                    columnValuesArray[52] = poznamka_dor.DbValue;
                }
                if ((priz_konec != null)) {
                    columnValuesArray[53] = priz_konec.DbValue;
                }
                if ((stranka != null)) {
                    columnValuesArray[54] = stranka.DbValue;
                }
                if ((lic_mail != null)) {
                    columnValuesArray[55] = lic_mail.DbValue;
                }
                if ((por_cislo_mail != null)) {
                    columnValuesArray[56] = por_cislo_mail.DbValue;
                }
                if ((cena != null)) {
                    columnValuesArray[57] = cena.DbValue;
                }
                if ((dat_ulozeni != null)) {
                    columnValuesArray[58] = dat_ulozeni.DbValue;
                }
                if ((komb_sluzeb != null)) {
                    // Slot 59 is komb_sluzeb, the nullable string column.
                    columnValuesArray[59] = komb_sluzeb.DbValue;
                }
                if ((start_ixs_zmp != null)) {
                    columnValuesArray[60] = start_ixs_zmp.DbValue;
                }
                if ((ixb_dorucenka != null)) {
                    columnValuesArray[61] = ixb_dorucenka.DbValue;
                }
                if ((priz_ele != null)) {
                    columnValuesArray[62] = priz_ele.DbValue;
                }
                if ((priz_fyz != null)) {
                    // Slot 63 is priz_fyz, the last index of the 64-element array.
                    columnValuesArray[63] = priz_fyz.DbValue;
                }
                // ItemArray writes every column of the still-detached row in one operation, so the
                // column values are checked against their types before the row joins the table.
                rowDetailZasilkyRow.ItemArray = columnValuesArray;
                // The row joins the table only here, after its values are in place.
                this.Rows.Add(rowDetailZasilkyRow);
                return rowDetailZasilkyRow;
            }
            
            /// <summary>
            /// Creates a row and adds it at once without setting any values, then returns it so the
            /// caller can fill it through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyRow AddDetailZasilkyRow() {
                DetailZasilkyRow rowDetailZasilkyRow = ((DetailZasilkyRow)(this.NewRow()));
                this.Rows.Add(rowDetailZasilkyRow);
                return rowDetailZasilkyRow;
            }
            
            /// <summary>
            /// Enumerates through a fresh Rows wrapper, typed as DetailZasilkyRow.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<DetailZasilkyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailZasilkyRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning typed table, cached once at construction. Every property reaches its
            /// column through this field and the table's cached column fields, so both must be
            /// bound.
            /// </summary>
            private DetailZasilkyDataTable tableDetailZasilky;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailZasilkyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds for rows made by NewRowFromBuilder, which passes this table's own
                // builder.
                this.tableDetailZasilky = ((DetailZasilkyDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter wraps the raw cell with GString.Parse, passing this column's MaxLength of
            /// 12 cast to ushort and true as the third argument; the GLength attribute carries the
            /// same 12. The setter writes only on a real change: it writes DBNull when the new
            /// value is null or IsNull and the cell is not already DBNull, and otherwise writes the
            /// BaseValue string when the cell is not a string or holds different text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    // Every string column has a positive MaxLength from InitClass, so the ushort
                    // cast passes it unchanged. A column left at the default of -1 would arrive as
                    // 65535.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.ixpColumn], ((ushort)(this.tableDetailZasilky.ixpColumn.MaxLength)), true);
                }
                set {
                    // The current cell is read once and used for both comparisons. An empty cell
                    // reads as DBNull.
                    object i = this[this.tableDetailZasilky.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        // Skipping the write when the cell is already DBNull avoids a needless
                        // edit, with its RowChanging and RowChanged events and the switch of an
                        // unchanged row to Modified. ixp is declared non-null, so a real clearing
                        // write conflicts with that constraint.
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        // The type test catches a DBNull cell and also guards the string cast,
                        // which would throw on DBNull; the || operator short-circuits. For
                        // example, cell DBNull with value "A1" writes, and cell "A1" with value
                        // "A1" does not. The comparison is ordinal, so "a1" replaces "A1".
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            // This indexer assignment is the only write. It raises the table's
                            // change events and checks the column's MaxLength, so text longer than
                            // 12 characters fails here.
                            this[this.tableDetailZasilky.ixpColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as ixp with a limit of 4. Parse receives 4, and a 5-character string
            /// fails the MaxLength check when it is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4, 0)]
            public global::Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.licColumn], ((ushort)(this.tableDetailZasilky.licColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.licColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.licColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null Int32 column. The getter hands the raw cell to GInt32.Parse without a
            /// length. The setter compares ints by value: cell 7 with value 7 skips the write,
            /// while cell DBNull or 8 with value 7 writes 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailZasilky.por_cisloColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.por_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int s = value.BaseValue;
                        // The type test comes first because unboxing a DBNull cell as int would
                        // throw InvalidCastException; the || operator keeps the cast from running
                        // in that case.
                        if (((i.GetType() != typeof(int)) 
                                    || (s != ((int)(i))))) {
                            this[this.tableDetailZasilky.por_cisloColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null Int32 column at ordinal 3, handled exactly like por_cislo: a write happens
            /// only when the cell is DBNull or holds a different int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 vyp_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailZasilky.vyp_cisloColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.vyp_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.vyp_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int s = value.BaseValue;
                        if (((i.GetType() != typeof(int)) 
                                    || (s != ((int)(i))))) {
                            this[this.tableDetailZasilky.vyp_cisloColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column. The setter uses DateTime ==, which compares ticks only, so
            /// a value whose ticks match the cell but whose DateTimeKind differs, for example Utc
            /// against Local, is not written and the stored Kind stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_odes {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailZasilky.dat_odesColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.dat_odesColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dat_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime s = value.BaseValue;
                        // The type test also guards the DateTime unboxing that would fail on a
                        // DBNull cell.
                        if (((i.GetType() != typeof(global::System.DateTime)) 
                                    || (s != ((global::System.DateTime)(i))))) {
                            this[this.tableDetailZasilky.dat_odesColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 30 characters, the same limit id_dorucenky has.
            /// Parse receives 30, and the usual change-only write applies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString pod_cislo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.pod_cisloColumn], ((ushort)(this.tableDetailZasilky.pod_cisloColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.pod_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.pod_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.pod_cisloColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null decimal column. decimal equality ignores scale, so setting 1.50 over a
            /// stored 1.5 writes nothing and the cell keeps its old scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal poplatek {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableDetailZasilky.poplatekColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.poplatekColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.poplatekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal s = value.BaseValue;
                        // The unboxing cast to decimal only runs once the cell is known to hold a
                        // decimal, so a DBNull cell always leads to a write.
                        if (((i.GetType() != typeof(decimal)) 
                                    || (s != ((decimal)(i))))) {
                            this[this.tableDetailZasilky.poplatekColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null decimal column, with the same scale-insensitive comparison as poplatek: for
            /// example, 2.000 over a stored 2 is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal vaha {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableDetailZasilky.vahaColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.vahaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.vahaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal s = value.BaseValue;
                        if (((i.GetType() != typeof(decimal)) 
                                    || (s != ((decimal)(i))))) {
                            this[this.tableDetailZasilky.vahaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column wrapped as GInt16. The setter writes when the cell is DBNull
            /// or holds a different short; for example, cell 3 with value 3 leaves the row
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 zpusob_dor {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.zpusob_dorColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.zpusob_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.zpusob_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.zpusob_dorColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 9, with the same change-only write as zpusob_dor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_zp_dor {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.ktg_zp_dorColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.ktg_zp_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.ktg_zp_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.ktg_zp_dorColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The only short column InitClass leaves nullable, so assigning null or an IsNull
            /// value stores DBNull without conflicting with a column constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 druh_zas {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.druh_zasColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.druh_zasColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.druh_zasColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.druh_zasColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column. Unlike druh_zas right before it, clearing this one conflicts
            /// with AllowDBNull false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 druh_zas_zach {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.druh_zas_zachColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.druh_zas_zachColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.druh_zas_zachColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.druh_zas_zachColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column with the smallest string limit but one: 5 characters, passed
            /// to Parse and checked on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(5, 0)]
            public global::Telvovio.General.GString obalka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.obalkaColumn], ((ushort)(this.tableDetailZasilky.obalkaColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.obalkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.obalkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.obalkaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null Int32 column at ordinal 13. Ints compare by value, so no write happens for
            /// an equal number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 trid_vyp {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailZasilky.trid_vypColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.trid_vypColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.trid_vypColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int s = value.BaseValue;
                        if (((i.GetType() != typeof(int)) 
                                    || (s != ((int)(i))))) {
                            this[this.tableDetailZasilky.trid_vypColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 30 characters. Parse receives 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString id_dorucenky {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.id_dorucenkyColumn], ((ushort)(this.tableDetailZasilky.id_dorucenkyColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.id_dorucenkyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.id_dorucenkyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.id_dorucenkyColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters, handled like ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.ixs_esuColumn], ((ushort)(this.tableDetailZasilky.ixs_esuColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.ixs_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.ixs_esuColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 4 characters, like lic. A 5-character value fails
            /// when it is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4, 0)]
            public global::Telvovio.General.GString lic_zast {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.lic_zastColumn], ((ushort)(this.tableDetailZasilky.lic_zastColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.lic_zastColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.lic_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.lic_zastColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 17. The usual compare-then-write avoids spurious
            /// change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 por_zast {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.por_zastColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.por_zastColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.por_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.por_zastColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column with the largest limit, 254, which fits the ushort cast
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString esu_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.esu_txtColumn], ((ushort)(this.tableDetailZasilky.esu_txtColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.esu_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.esu_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.esu_txtColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 19. A DBNull cell always leads to a write of the
            /// new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.statColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.statColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.statColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.statColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString psc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.pscColumn], ((ushort)(this.tableDetailZasilky.pscColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.pscColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.pscColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.pscColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column. As with dat_odes, a change of DateTimeKind alone does not
            /// trigger a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_prevz {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailZasilky.dat_prevzColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.dat_prevzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dat_prevzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime s = value.BaseValue;
                        if (((i.GetType() != typeof(global::System.DateTime)) 
                                    || (s != ((global::System.DateTime)(i))))) {
                            this[this.tableDetailZasilky.dat_prevzColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters, the first of four neighbouring
            /// columns with that same limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString start_ixs_fun {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.start_ixs_funColumn], ((ushort)(this.tableDetailZasilky.start_ixs_funColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.start_ixs_funColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.start_ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.start_ixs_funColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters, at ordinal 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString start_ixs_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.start_ixs_suColumn], ((ushort)(this.tableDetailZasilky.start_ixs_suColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.start_ixs_suColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.start_ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.start_ixs_suColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters, at ordinal 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString akt_ixs_fun {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.akt_ixs_funColumn], ((ushort)(this.tableDetailZasilky.akt_ixs_funColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.akt_ixs_funColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.akt_ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.akt_ixs_funColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters, at ordinal 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString akt_ixs_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.akt_ixs_suColumn], ((ushort)(this.tableDetailZasilky.akt_ixs_suColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.akt_ixs_suColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.akt_ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.akt_ixs_suColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 26. The short is unboxed only after the type test
            /// confirms the cell holds one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_dor {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.s_dorColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.s_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.s_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.s_dorColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column compared by ticks. The cell is rewritten only when the
            /// ticks differ or the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_potvrz {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailZasilky.dat_potvrzColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.dat_potvrzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dat_potvrzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime s = value.BaseValue;
                        if (((i.GetType() != typeof(global::System.DateTime)) 
                                    || (s != ((global::System.DateTime)(i))))) {
                            this[this.tableDetailZasilky.dat_potvrzColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 25 characters, a limit no other column uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(25, 0)]
            public global::Telvovio.General.GString sxs_obal {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.sxs_obalColumn], ((ushort)(this.tableDetailZasilky.sxs_obalColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.sxs_obalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.sxs_obalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.sxs_obalColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 29, using the change-only write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_obal {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.priz_obalColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.priz_obalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.priz_obalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.priz_obalColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_orig {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.s_origColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.s_origColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.s_origColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.s_origColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, the first of st1 to st7 at ordinals
            /// 31 to 37.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st1Column], ((ushort)(this.tableDetailZasilky.st1Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st1Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st1Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st2Column], ((ushort)(this.tableDetailZasilky.st2Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st2Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 33.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st3Column], ((ushort)(this.tableDetailZasilky.st3Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st3Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st3Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 34.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st4Column], ((ushort)(this.tableDetailZasilky.st4Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st4Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st4Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 35.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st5Column], ((ushort)(this.tableDetailZasilky.st5Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st5Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st5Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st6Column], ((ushort)(this.tableDetailZasilky.st6Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st6Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st6Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 37, the last of the st1
            /// to st7 run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st7 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st7Column], ((ushort)(this.tableDetailZasilky.st7Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st7Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st7Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st7Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 38.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 k_v {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.k_vColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.k_vColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.k_vColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.k_vColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 15 characters, a limit no other column uses. A
            /// 16-character value fails when it is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(15, 0)]
            public global::Telvovio.General.GString dor_sluzba {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.dor_sluzbaColumn], ((ushort)(this.tableDetailZasilky.dor_sluzbaColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.dor_sluzbaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dor_sluzbaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.dor_sluzbaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column at ordinal 40, compared by ticks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailZasilky.dat_zmenaColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime s = value.BaseValue;
                        if (((i.GetType() != typeof(global::System.DateTime)) 
                                    || (s != ((global::System.DateTime)(i))))) {
                            this[this.tableDetailZasilky.dat_zmenaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.zmenu_provColumn], ((ushort)(this.tableDetailZasilky.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.zmenu_provColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_obs_ob {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.typ_obs_obColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.typ_obs_obColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.typ_obs_obColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.typ_obs_obColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.poznamkaColumn], ((ushort)(this.tableDetailZasilky.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.poznamkaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column at ordinal 44.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailZasilky.dat_podColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.dat_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime s = value.BaseValue;
                        if (((i.GetType() != typeof(global::System.DateTime)) 
                                    || (s != ((global::System.DateTime)(i))))) {
                            this[this.tableDetailZasilky.dat_podColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters. Text is compared ordinally, so a
            /// change of case alone is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.cjColumn], ((ushort)(this.tableDetailZasilky.cjColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.cjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.cjColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters, at ordinal 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString spis_zn {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.spis_znColumn], ((ushort)(this.tableDetailZasilky.spis_znColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.spis_znColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.spis_znColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.spis_znColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 47.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_red {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.priz_redColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.priz_redColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.priz_redColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.priz_redColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 100 characters. Parse receives 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.nazevColumn], ((ushort)(this.tableDetailZasilky.nazevColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.nazevColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column sharing the largest limit, 254, with esu_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString zast_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.zast_txtColumn], ((ushort)(this.tableDetailZasilky.zast_txtColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.zast_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.zast_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.zast_txtColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters. Despite its name it sits at ordinal
            /// 50, after the columns between st7 and here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString st0 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.st0Column], ((ushort)(this.tableDetailZasilky.st0Column.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.st0Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.st0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.st0Column] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 51.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_hro_sdr {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.priz_hro_sdrColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.priz_hro_sdrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.priz_hro_sdrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.priz_hro_sdrColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString poznamka_dor {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.poznamka_dorColumn], ((ushort)(this.tableDetailZasilky.poznamka_dorColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.poznamka_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.poznamka_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.poznamka_dorColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_konec {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.priz_konecColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.priz_konecColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.priz_konecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.priz_konecColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 54.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stranka {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.strankaColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.strankaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.strankaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.strankaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString lic_mail {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.lic_mailColumn], ((ushort)(this.tableDetailZasilky.lic_mailColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.lic_mailColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.lic_mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.lic_mailColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null Int32 column, the fourth and last int column, at ordinal 56.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo_mail {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailZasilky.por_cislo_mailColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.por_cislo_mailColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.por_cislo_mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int s = value.BaseValue;
                        if (((i.GetType() != typeof(int)) 
                                    || (s != ((int)(i))))) {
                            this[this.tableDetailZasilky.por_cislo_mailColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null decimal column at ordinal 57. For example, 10.00 over a stored 10 is
            /// skipped because decimal equality ignores scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal cena {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableDetailZasilky.cenaColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.cenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.cenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal s = value.BaseValue;
                        if (((i.GetType() != typeof(decimal)) 
                                    || (s != ((decimal)(i))))) {
                            this[this.tableDetailZasilky.cenaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column at ordinal 58, the last of the six DateTime columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_ulozeni {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailZasilky.dat_ulozeniColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.dat_ulozeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.dat_ulozeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime s = value.BaseValue;
                        if (((i.GetType() != typeof(global::System.DateTime)) 
                                    || (s != ((global::System.DateTime)(i))))) {
                            this[this.tableDetailZasilky.dat_ulozeniColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The nullable string column, limited to 100 characters. Here, unlike in the other
            /// string properties, assigning null or an IsNull value stores DBNull without
            /// conflicting with AllowDBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString komb_sluzeb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.komb_sluzebColumn], ((ushort)(this.tableDetailZasilky.komb_sluzebColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.komb_sluzebColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.komb_sluzebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.komb_sluzebColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString start_ixs_zmp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.start_ixs_zmpColumn], ((ushort)(this.tableDetailZasilky.start_ixs_zmpColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.start_ixs_zmpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.start_ixs_zmpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.start_ixs_zmpColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column limited to 12 characters, the last string column by ordinal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixb_dorucenka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailZasilky.ixb_dorucenkaColumn], ((ushort)(this.tableDetailZasilky.ixb_dorucenkaColumn.MaxLength)), true);
                }
                set {
                    object i = this[this.tableDetailZasilky.ixb_dorucenkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.ixb_dorucenkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string s = value.BaseValue;
                        if (((i.GetType() != typeof(string)) 
                                    || (s != ((string)(i))))) {
                            this[this.tableDetailZasilky.ixb_dorucenkaColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 62.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.priz_eleColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.priz_eleColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.priz_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.priz_eleColumn] = s;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column at ordinal 63, the last column. Slot 63 of the add method's
            /// array and the enum's highest value refer to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailZasilky.priz_fyzColumn]);
                }
                set {
                    object i = this[this.tableDetailZasilky.priz_fyzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((i != global::System.DBNull.Value)) {
                            this[this.tableDetailZasilky.priz_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short s = value.BaseValue;
                        if (((i.GetType() != typeof(short)) 
                                    || (s != ((short)(i))))) {
                            this[this.tableDetailZasilky.priz_fyzColumn] = s;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailZasilkyRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The affected row, cast to the typed row by the table's On... overrides. Both fields
            /// are set once in the constructor and have no setters.
            /// </summary>
            private DetailZasilkyRow eventRow;
            
            /// <summary>
            /// The DataRowAction taken from the base event unchanged, for example Change, Add or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyRowChangeEvent(DetailZasilkyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZasilkyRow Row {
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
        /// Column ordinals as integers in InitClass order, matching the slots of the add method's
        /// array. A value cast to int indexes Columns or ItemArray directly; for example,
        /// (int)ColDetailZasilky.cena is 57.
        /// </summary>
        public enum ColDetailZasilky : int {
            /// <summary>
            /// Ordinal 0, the first column added in InitClass.
            /// </summary>
            ixp = 0,

            lic = 1,

            por_cislo = 2,

            vyp_cislo = 3,

            dat_odes = 4,

            pod_cislo = 5,

            poplatek = 6,

            vaha = 7,

            zpusob_dor = 8,

            ktg_zp_dor = 9,

            /// <summary>
            /// Ordinal 10, the one short column that accepts DBNull.
            /// </summary>
            druh_zas = 10,

            druh_zas_zach = 11,

            obalka = 12,

            trid_vyp = 13,

            id_dorucenky = 14,

            ixs_esu = 15,

            lic_zast = 16,

            por_zast = 17,

            esu_txt = 18,

            stat = 19,

            psc = 20,

            dat_prevz = 21,

            start_ixs_fun = 22,

            start_ixs_su = 23,

            akt_ixs_fun = 24,

            akt_ixs_su = 25,

            s_dor = 26,

            dat_potvrz = 27,

            sxs_obal = 28,

            priz_obal = 29,

            s_orig = 30,

            /// <summary>
            /// st1 to st7 occupy 31 to 37. st0 is not in this run but sits at 50.
            /// </summary>
            st1 = 31,

            st2 = 32,

            st3 = 33,

            st4 = 34,

            st5 = 35,

            st6 = 36,

            st7 = 37,

            k_v = 38,

            dor_sluzba = 39,

            dat_zmena = 40,

            zmenu_prov = 41,

            typ_obs_ob = 42,

            poznamka = 43,

            dat_pod = 44,

            cj = 45,

            spis_zn = 46,

            priz_red = 47,

            nazev = 48,

            zast_txt = 49,

            /// <summary>
            /// Ordinal 50, matching the late position of st0 in InitClass.
            /// </summary>
            st0 = 50,

            priz_hro_sdr = 51,

            poznamka_dor = 52,

            priz_konec = 53,

            stranka = 54,

            lic_mail = 55,

            por_cislo_mail = 56,

            cena = 57,

            dat_ulozeni = 58,

            /// <summary>
            /// Ordinal 59, the one string column that accepts DBNull.
            /// </summary>
            komb_sluzeb = 59,

            start_ixs_zmp = 60,

            ixb_dorucenka = 61,

            priz_ele = 62,

            /// <summary>
            /// Ordinal 63, the last column. Adding a column means extending this enum, InitClass,
            /// InitVars and the 64-slot array together.
            /// </summary>
            priz_fyz = 63,
        }

        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting, and RowDeleted events. 
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailZasilkyRowChangeEventHandler(object sender, DetailZasilkyRowChangeEvent e);
    }
}
