/*
 * Keeps a typed DataSet with one table of 32 columns, each with AllowDBNull off. It also defines a
 * typed table, a typed row whose properties wrap each cell in GInt16, GInt64, GString or GDateTime
 * values, an enum of the column names, and typed row-change event types. Constructors, Clone and
 * ReadXmlSerializable build or restore the schema, then InitVars binds the cached table and column
 * fields by name; the typed accessors read only those fields, so each path that swaps schema
 * objects reruns InitVars. The row setters write to the underlying DataRow only when the new value
 * differs, and the table re-raises its row events as typed events.
 */
#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamAdresExternichSubjektuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    public class SeznamAdresExternichSubjektuDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the one typed table. InitClass fills it at construction and InitVars
        /// fills it afterwards by looking it up under the name "SeznamAdresExternichSubjektu". It
        /// becomes null when no table of that name is present, for example after Tables.Remove,
        /// which SchemaChanged answers by rerunning InitVars.
        /// </summary>
        private SeznamAdresExternichSubjektuDataTable tableSeznamAdresExternichSubjektu;

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets it to IncludeSchema again. Clone copies it
        /// into the copy. The deserialization constructor and ReadXmlSerializable choose their
        /// branch from DetermineSchemaSerializationMode on the incoming data, not from this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field, not a fresh lookup in Tables, so it is only as current as the
        /// last InitVars call. It is hidden from the property browser, and its content is
        /// serialized rather than the reference itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamAdresExternichSubjektuDataTable SeznamAdresExternichSubjektu {
            get {
                return this.tableSeznamAdresExternichSubjektu;
            }
        }
        
        /// <summary>
        /// Override backed by a private field, so the value can be set freely. Clone carries it
        /// over to the copy.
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
        /// The parameterless constructor builds the full schema in InitClass inside a
        /// BeginInit/EndInit pair. Only after that does it hook SchemaChanged, so adding the table
        /// during InitClass never reaches the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamAdresExternichSubjektuDataSet() {
            // BeginInit and EndInit bracket the schema setup, so DataSet-level initialization
            // finishes as one step after the table is added.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and relation collections. SchemaChanged
            // acts only on Remove events, so additions through either collection are ignored.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// The deserialization constructor passes false to the base DataSet constructor, so the
        /// base does not build a schema by itself. This constructor then restores the schema by one
        /// of two routes, loads the data, and hooks SchemaChanged last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamAdresExternichSubjektuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With the binary format the base has already rebuilt the tables, and each typed table
            // runs its own InitVars in its deserialization constructor. Only the dataset-level
            // field has to be rebound here.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // The false argument skips the table's InitVars, because the table's own
                // serialization constructor has already bound its columns.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The "XmlSchema" entry is read before the mode check because both branches below
            // parse the schema from this string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema data rebuilds the typed table from the recorded schema. Any other mode
            // reads the schema straight into this dataset instead.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // The schema is first parsed into a plain DataSet, so a typed table shell can be
                // created before any columns are brought over.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
#pragma warning disable CS0642
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
#pragma warning restore CS0642
                // A stream whose schema lacks a table of this name simply leaves the typed table
                // out. The Merge below still brings in whatever tables it does contain.
                if ((ds.Tables["SeznamAdresExternichSubjektu"] != null)) {
                    // The internal table constructor copies only names, locale, prefix and
                    // capacity and creates no columns. The columns arrive through the Merge that
                    // follows.
                    base.Tables.Add(new SeznamAdresExternichSubjektuDataTable(ds.Tables["SeznamAdresExternichSubjektu"]));
                }
                // The dataset-level settings are copied from the recorded schema, replacing none
                // set by InitClass, because this constructor never ran InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // Copying EnforceConstraints before Merge means the merged rows and columns are
                // checked under the setting recorded in the stream.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds every column
                // the typed shell lacks, which is all of them, plus any other tables in the plain
                // dataset.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars runs after Merge, because only then do the table and its columns exist
                // for the name lookups.
                this.InitVars();
            }
            else {
#pragma warning disable CS0642
                // Schema-excluded data is read directly into this dataset. The typed table is used
                // only if it is already present under its name.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
#pragma warning restore CS0642
            }
            // GetSerializationData loads the rows. It must follow the schema setup above, or the
            // rows would have no matching columns.
            this.GetSerializationData(info, context);
            // Attached last so that the table additions and merges above cannot trigger InitVars
            // halfway through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Override the base DataSet can call to build the typed schema. It repeats the same
        /// InitClass sequence as the public constructor, inside BeginInit/EndInit, but hooks no
        /// handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Copies the schema only, without rows, then rebinds the copy's cached fields and carries
        /// over the serialization mode, which is held in a private field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone creates an instance of the runtime type, so the cast to this class holds.
            SeznamAdresExternichSubjektuDataSet cln = ((SeznamAdresExternichSubjektuDataSet)(base.Clone()));
            // Without InitVars the copy's SeznamAdresExternichSubjektu property would point at
            // whatever the copy's construction left in the field, not at the table it now holds.
            cln.InitVars();
            // The mode lives in a plain field that the base clone does not copy, so it is copied
            // by hand.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the component serializer from writing out the Tables collection,
        /// since the constructor rebuilds it through InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as for Tables: relations are not persisted by the component serializer, and this
        /// schema defines none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Entry point for reading the dataset back through XML serialization. It rebuilds the
        /// schema from the incoming XML, then rebinds the cached fields in both branches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing tables. Each removal raises SchemaChanged, so the
                // cached table field is null until InitVars runs at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet takes in both the inline schema and the data, so
                // the later Merge carries rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamAdresExternichSubjektu"] != null)) {
                    // Same shell-then-merge route as the deserialization constructor: the typed
                    // table gets only naming properties here, and its columns and rows come with
                    // Merge.
                    base.Tables.Add(new SeznamAdresExternichSubjektuDataTable(ds.Tables["SeznamAdresExternichSubjektu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false with MissingSchemaAction.Add brings in every column and
                // row of the plain dataset, including tables other than the typed one.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
#pragma warning disable CS0642
                // Without an inline schema the XML is read straight into this dataset against the
                // schema it already has.
                this.ReadXml(reader);
#pragma warning restore CS0642
                // Rebinds the cached fields after the read, because ReadXml may have changed the
                // table or column objects.
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this dataset's schema into memory and parses it back as an XmlSchema object.
        /// GetTypedDataSetSchema and GetTypedTableSchema use this to publish the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // Passing null as the encoding makes XmlTextWriter write UTF-8 without a byte-order
            // mark, which the reader below accepts.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: after writing, the stream sits at its end, and XmlSchema.Read
            // would find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Internal shortcut that always rebinds both the dataset's table field and the table's
        /// column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up the table by name, binds it to the cached field, and optionally rebinds the
        /// table's columns. A missing table leaves the field null, and then the table step is
        /// skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast requires any table stored under this name to be the typed class; a plain
            // DataTable under the name makes the cast throw InvalidCastException.
            this.tableSeznamAdresExternichSubjektu = ((SeznamAdresExternichSubjektuDataTable)(base.Tables["SeznamAdresExternichSubjektu"]));
            // Callers pass false only when the table has already bound its own columns, as after
            // binary deserialization.
            if ((initTable == true)) {
                if ((this.tableSeznamAdresExternichSubjektu != null)) {
                    this.tableSeznamAdresExternichSubjektu.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema from scratch: dataset name, empty prefix, a fixed namespace, the en-US
        /// locale, constraint checking on, and the single typed table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamAdresExternichSubjektuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Esu.SeznamAdresExternichSubjektu/1.0";
            // A fixed en-US locale makes string comparisons and sorting in this dataset
            // independent of the thread's current culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints enforced, the AllowDBNull and MaxLength rules set in the table's
            // InitClass are checked as rows are added and changed.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The new table builds all 32 columns in its own constructor before being added here.
            this.tableSeznamAdresExternichSubjektu = new SeznamAdresExternichSubjektuDataTable();
            base.Tables.Add(this.tableSeznamAdresExternichSubjektu);
            // Sets three fields inherited from GDataSet: an identifier string, a version of 1 and
            // a subversion of 0.
            m_ixsxme = "Esu.SeznamAdresExternichSubjektu";
      	    m_xmeta_ver = 1;
	    m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps the component serializer from persisting the table property; the
        /// constructor recreates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamAdresExternichSubjektu() {
            return false;
        }

        /// <summary>
        /// Reacts only to removals. For example, Tables.Remove on the typed table fires a Remove
        /// event; InitVars then finds no table under the name and sets the cached field to null, so
        /// the property stops returning a detached table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProvider attribute. It returns a complex type whose content is any
        /// element in this dataset's namespace, and it registers the dataset's full schema in the
        /// set at most once per byte-identical copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to obtain the namespace and the serialized
            // schema.
            SeznamAdresExternichSubjektuDataSet ds = new SeznamAdresExternichSubjektuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The xs:any particle is limited to the dataset's namespace, so the returned type only
            // points at the schema added to the set.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison below runs only when the set already holds schemas for this
            // target namespace. Otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The dataset's schema is written once, before the loop, and reused against
                    // every candidate.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 so each candidate schema is written into the
                        // same stream from the start.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A length mismatch rules a candidate out without comparing any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams byte by byte. The scan stops at the first pair
                            // that differs or when s1 runs out.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the scan has reached the end of s1, the schema is treated as
                            // already present, and the type is returned without adding a second
                            // copy.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as on the
                    // fall-through path.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema matched, or none existed for the namespace.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to change designer serialization visibility. It returns the
        /// same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: the base relation collection, hidden from designer serialization.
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
        public class SeznamAdresExternichSubjektuDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamAdresExternichSubjektuDataSet.SeznamAdresExternichSubjektuRow> {
            
            /// <summary>
            /// Column fields, one per column. InitClass creates them at construction, and InitVars
            /// re-reads them by name after clone or deserialization. The row properties reach cells
            /// only through these fields, so a null field breaks the matching row property.
            /// </summary>
            private global::System.Data.DataColumn columntrideni;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columntyp_esu_txt;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnobec;
            
            private global::System.Data.DataColumn columnulice;
            
            private global::System.Data.DataColumn columncor;
            
            private global::System.Data.DataColumn columncpop;
            
            private global::System.Data.DataColumn columntyp_org;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_umrti;
            
            private global::System.Data.DataColumn columnpoc_doruc;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzmenu_prov_rf;
            
            private global::System.Data.DataColumn columnixs_nad;
            
            private global::System.Data.DataColumn columnixs_eko;
            
            private global::System.Data.DataColumn columnixs_prev;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnstupen_ver;
            
            private global::System.Data.DataColumn columnur_pri;
            
            private global::System.Data.DataColumn columnesu_txt_nad;
            
            private global::System.Data.DataColumn columntyp_adr;
            
            private global::System.Data.DataColumn columntyp_adr_txt;
            
            private global::System.Data.DataColumn columncnt_zo;
            
            private global::System.Data.DataColumn columnid_ds;
            
            private global::System.Data.DataColumn columnid_gex;
            
            private global::System.Data.DataColumn columndat_akt_info_o_ds;
            
            private global::System.Data.DataColumn columndbstatus;
            
            private global::System.Data.DataColumn columnico_ds;
            
            /// <summary>
            /// Column accessors return the cached fields. A column missing from a loaded schema
            /// makes its accessor return null after InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn trideniColumn {
                get {
                    return this.columntrideni;
                }
            }
            
            /// <summary>
            /// Backs a string column limited to 12 characters. The same limit reaches GString.Parse
            /// in the row's ixs_esu getter.
            /// </summary>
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
            public global::System.Data.DataColumn typ_esu_txtColumn {
                get {
                    return this.columntyp_esu_txt;
                }
            }
            
            /// <summary>
            /// Backs a string column capped at 100 characters, with nulls disallowed like every
            /// column of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn corColumn {
                get {
                    return this.columncor;
                }
            }
            
            /// <summary>
            /// Backs the shortest address-part column, a string capped at 8 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpopColumn {
                get {
                    return this.columncpop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_orgColumn {
                get {
                    return this.columntyp_org;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            /// <summary>
            /// Backs one of the three DateTime columns. The row setters compare these by tick
            /// count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_umrtiColumn {
                get {
                    return this.columndat_umrti;
                }
            }
            
            /// <summary>
            /// Backs the only Int64 column of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_dorucColumn {
                get {
                    return this.columnpoc_doruc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_rfColumn {
                get {
                    return this.columnzmenu_prov_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_nadColumn {
                get {
                    return this.columnixs_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ekoColumn {
                get {
                    return this.columnixs_eko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_prevColumn {
                get {
                    return this.columnixs_prev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_verColumn {
                get {
                    return this.columnstupen_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_priColumn {
                get {
                    return this.columnur_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txt_nadColumn {
                get {
                    return this.columnesu_txt_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adrColumn {
                get {
                    return this.columntyp_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adr_txtColumn {
                get {
                    return this.columntyp_adr_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cnt_zoColumn {
                get {
                    return this.columncnt_zo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dsColumn {
                get {
                    return this.columnid_ds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_gexColumn {
                get {
                    return this.columnid_gex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_info_o_dsColumn {
                get {
                    return this.columndat_akt_info_o_ds;
                }
            }
            
            /// <summary>
            /// Backs a string column capped at one character.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dbstatusColumn {
                get {
                    return this.columndbstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ico_dsColumn {
                get {
                    return this.columnico_ds;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows property, which wraps base.Rows in a new
            /// GDataRowCollection on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row to the typed row. The cast holds because NewRowFromBuilder
            /// creates every row of this table. An index outside 0 to Count-1 fails in the row
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuRow this[int index] {
                get {
                    return ((SeznamAdresExternichSubjektuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events mirror the base DataTable row events. The On... overrides
            /// below raise them after the base handlers have run.
            /// </summary>
            public event SeznamAdresExternichSubjektuRowChangeEventHandler SeznamAdresExternichSubjektuRowChanging;
            
            public event SeznamAdresExternichSubjektuRowChangeEventHandler SeznamAdresExternichSubjektuRowChanged;
            
            public event SeznamAdresExternichSubjektuRowChangeEventHandler SeznamAdresExternichSubjektuRowDeleting;
            
            public event SeznamAdresExternichSubjektuRowChangeEventHandler SeznamAdresExternichSubjektuRowDeleted;

            /// <summary>
            /// Sets the table name before InitClass, so the dataset's by-name lookup in InitVars
            /// finds this table once it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuDataTable() {
                this.TableName = "SeznamAdresExternichSubjektu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed shell from a plain table parsed out of a schema. It creates
            /// no columns; Merge supplies them. The source table must belong to a DataSet, because
            /// its settings are compared with the DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamAdresExternichSubjektuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its DataSet. A value equal to the DataSet's stays inherited from the
                // typed dataset instead of being pinned on the table.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names. A table and DataSet both at en-US compare
                // equal, so the table keeps following the dataset's locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity have no inherited form, so they are copied every
                // time.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization: the base constructor restores the columns and rows, then
            /// InitVars binds the cached column fields to the restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamAdresExternichSubjektuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The row must have come from this table's NewSeznamAdresExternichSubjektuRow and not
            /// yet be attached, or the underlying Rows.Add rejects it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamAdresExternichSubjektuRow(SeznamAdresExternichSubjektuRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the typed Rows wrapper, like the generic
            /// GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast holds. InitVars then
            /// binds the copy's fields to its own columns rather than leaving this table's setup in
            /// place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamAdresExternichSubjektuDataTable cln = ((SeznamAdresExternichSubjektuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base methods that create copies, such as Clone, produce the typed table instead
            /// of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamAdresExternichSubjektuDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A column absent from the current schema leaves
            /// its field null, and the matching row property then fails when used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columntrideni = base.Columns["trideni"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columntyp_esu_txt = base.Columns["typ_esu_txt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnobec = base.Columns["obec"];
                this.columnulice = base.Columns["ulice"];
                this.columncor = base.Columns["cor"];
                this.columncpop = base.Columns["cpop"];
                this.columntyp_org = base.Columns["typ_org"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_umrti = base.Columns["dat_umrti"];
                this.columnpoc_doruc = base.Columns["poc_doruc"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columnixs_nad = base.Columns["ixs_nad"];
                this.columnixs_eko = base.Columns["ixs_eko"];
                this.columnixs_prev = base.Columns["ixs_prev"];
                this.columnico = base.Columns["ico"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnstupen_ver = base.Columns["stupen_ver"];
                this.columnur_pri = base.Columns["ur_pri"];
                this.columnesu_txt_nad = base.Columns["esu_txt_nad"];
                this.columntyp_adr = base.Columns["typ_adr"];
                this.columntyp_adr_txt = base.Columns["typ_adr_txt"];
                this.columncnt_zo = base.Columns["cnt_zo"];
                this.columnid_ds = base.Columns["id_ds"];
                this.columnid_gex = base.Columns["id_gex"];
                this.columndat_akt_info_o_ds = base.Columns["dat_akt_info_o_ds"];
                this.columndbstatus = base.Columns["dbstatus"];
                this.columnico_ds = base.Columns["ico_ds"];
            }
            
            /// <summary>
            /// Creates the 32 columns in a fixed order and then sets their constraints. This order
            /// fixes the column ordinals, which the ItemArray in the long
            /// AddSeznamAdresExternichSubjektuRow overload and the column-name enum both follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column maps to an XML element, and none gets a default value, so a new row
                // starts with DBNull in every cell.
                this.columntrideni = new global::System.Data.DataColumn("trideni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrideni);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columntyp_esu_txt = new global::System.Data.DataColumn("typ_esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_txt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnobec = new global::System.Data.DataColumn("obec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columnulice = new global::System.Data.DataColumn("ulice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice);
                this.columncor = new global::System.Data.DataColumn("cor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncor);
                this.columncpop = new global::System.Data.DataColumn("cpop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpop);
                this.columntyp_org = new global::System.Data.DataColumn("typ_org", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_org);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_umrti = new global::System.Data.DataColumn("dat_umrti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_umrti);
                this.columnpoc_doruc = new global::System.Data.DataColumn("poc_doruc", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_doruc);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columnixs_nad = new global::System.Data.DataColumn("ixs_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_nad);
                this.columnixs_eko = new global::System.Data.DataColumn("ixs_eko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_eko);
                this.columnixs_prev = new global::System.Data.DataColumn("ixs_prev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_prev);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnstupen_ver = new global::System.Data.DataColumn("stupen_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_ver);
                this.columnur_pri = new global::System.Data.DataColumn("ur_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_pri);
                this.columnesu_txt_nad = new global::System.Data.DataColumn("esu_txt_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt_nad);
                this.columntyp_adr = new global::System.Data.DataColumn("typ_adr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adr);
                this.columntyp_adr_txt = new global::System.Data.DataColumn("typ_adr_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adr_txt);
                this.columncnt_zo = new global::System.Data.DataColumn("cnt_zo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnt_zo);
                this.columnid_ds = new global::System.Data.DataColumn("id_ds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds);
                this.columnid_gex = new global::System.Data.DataColumn("id_gex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_gex);
                this.columndat_akt_info_o_ds = new global::System.Data.DataColumn("dat_akt_info_o_ds", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_info_o_ds);
                this.columndbstatus = new global::System.Data.DataColumn("dbstatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndbstatus);
                this.columnico_ds = new global::System.Data.DataColumn("ico_ds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_ds);
                // From here on every column gets AllowDBNull false, so no column of this table may
                // hold DBNull while constraints are enforced.
                this.columntrideni.AllowDBNull = false;
                this.columnixs_esu.AllowDBNull = false;
                // MaxLength limits the stored string length. The row getters pass it to
                // GString.Parse: 12 here becomes (ushort)12.
                this.columnixs_esu.MaxLength = 12;
                this.columntyp_esu.AllowDBNull = false;
                this.columntyp_esu_txt.AllowDBNull = false;
                this.columntyp_esu_txt.MaxLength = 254;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 100;
                this.columnobec.AllowDBNull = false;
                this.columnobec.MaxLength = 48;
                this.columnulice.AllowDBNull = false;
                this.columnulice.MaxLength = 48;
                this.columncor.AllowDBNull = false;
                this.columncor.MaxLength = 10;
                this.columncpop.AllowDBNull = false;
                // cpop is capped at 8 characters, the smallest limit apart from dbstatus.
                this.columncpop.MaxLength = 8;
                this.columntyp_org.AllowDBNull = false;
                this.columnesu_txt.AllowDBNull = false;
                this.columnesu_txt.MaxLength = 254;
                this.columndat_zmena.AllowDBNull = false;
                this.columndat_umrti.AllowDBNull = false;
                this.columnpoc_doruc.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_rf.AllowDBNull = false;
                this.columnzmenu_prov_rf.MaxLength = 254;
                this.columnixs_nad.AllowDBNull = false;
                this.columnixs_nad.MaxLength = 12;
                this.columnixs_eko.AllowDBNull = false;
                this.columnixs_eko.MaxLength = 12;
                this.columnixs_prev.AllowDBNull = false;
                this.columnixs_prev.MaxLength = 12;
                this.columnico.AllowDBNull = false;
                // ico is capped at 14 characters, unlike the 12 of the other ixs columns.
                this.columnico.MaxLength = 14;
                this.columnaktivita.AllowDBNull = false;
                this.columnstupen_ver.AllowDBNull = false;
                this.columnur_pri.AllowDBNull = false;
                this.columnesu_txt_nad.AllowDBNull = false;
                this.columnesu_txt_nad.MaxLength = 254;
                this.columntyp_adr.AllowDBNull = false;
                this.columntyp_adr_txt.AllowDBNull = false;
                this.columntyp_adr_txt.MaxLength = 100;
                this.columncnt_zo.AllowDBNull = false;
                this.columnid_ds.AllowDBNull = false;
                this.columnid_ds.MaxLength = 100;
                this.columnid_gex.AllowDBNull = false;
                this.columnid_gex.MaxLength = 100;
                this.columndat_akt_info_o_ds.AllowDBNull = false;
                this.columndbstatus.AllowDBNull = false;
                // dbstatus is limited to a single character.
                this.columndbstatus.MaxLength = 1;
                this.columnico_ds.AllowDBNull = false;
                // The last column, ico_ds, allows up to 254 characters. That is the widest limit
                // here, shared with the other 254-character text columns.
                this.columnico_ds.MaxLength = 254;
            }
            
            /// <summary>
            /// Returns a detached typed row with every cell at DBNull. It joins the table only
            /// through AddSeznamAdresExternichSubjektuRow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuRow NewSeznamAdresExternichSubjektuRow() {
                return ((SeznamAdresExternichSubjektuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamAdresExternichSubjektuRow(builder);
            }
            
            /// <summary>
            /// Runs the base handling first, then raises the typed event with the row cast to the
            /// typed class and the same DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamAdresExternichSubjektuRowChanged != null)) {
                    this.SeznamAdresExternichSubjektuRowChanged(this, new SeznamAdresExternichSubjektuRowChangeEvent(((SeznamAdresExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. A handler that throws here stops the change in
            /// the base DataTable flow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamAdresExternichSubjektuRowChanging != null)) {
                    this.SeznamAdresExternichSubjektuRowChanging(this, new SeznamAdresExternichSubjektuRowChangeEvent(((SeznamAdresExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after a row is marked deleted. The row reference in the event may no longer
            /// allow reading Current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamAdresExternichSubjektuRowDeleted != null)) {
                    this.SeznamAdresExternichSubjektuRowDeleted(this, new SeznamAdresExternichSubjektuRowChangeEvent(((SeznamAdresExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamAdresExternichSubjektuRowDeleting != null)) {
                    this.SeznamAdresExternichSubjektuRowDeleting(this, new SeznamAdresExternichSubjektuRowChangeEvent(((SeznamAdresExternichSubjektuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection outright, unlike Delete, which only marks it for
            /// removal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamAdresExternichSubjektuRow(SeznamAdresExternichSubjektuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by the XmlSchemaProvider attribute on the table. It describes the table as any
            /// XML Schema content followed by one diffgram element, tags it with the dataset
            /// namespace and table type name, and registers the dataset's schema in the set once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full dataset is created only so its namespace and serialized schema can be
                // used.
                SeznamAdresExternichSubjektuDataSet ds = new SeznamAdresExternichSubjektuDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Allows zero or more elements from the XML Schema namespace, validated laxly, for
                // an inline schema.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Requires at least one element from the diffgram namespace, which carries the row
                // data.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes record the dataset namespace and the table class name, so a
                // reader can match the content to this typed table.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamAdresExternichSubjektuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same byte-wise duplicate check as in GetTypedDataSetSchema: the dataset schema
                // is added only when no equal-looking copy under its target namespace is found.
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
                                // The scan ends at the first differing byte pair or at the end of
                                // s1. Reaching the end counts as a match, and the type is returned
                                // early.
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
                // Adds the dataset schema when the namespace was absent or no candidate matched.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>Gets a typed collection of <see cref="SeznamAdresExternichSubjektuRow"/> objects contained by this table</summary>
            public global::Telvovio.General.GDataRowCollection<SeznamAdresExternichSubjektuRow> Rows { get => new global::Telvovio.General.GDataRowCollection<SeznamAdresExternichSubjektuRow>(base.Rows); }

            /// <summary>
            /// Builds a row from 32 typed values in column order and adds it. Each argument
            /// contributes its DbValue, and a null argument contributes null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuRow AddSeznamAdresExternichSubjektuRow(global::Telvovio.General.GInt16 trideni, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 typ_esu, global::Telvovio.General.GString typ_esu_txt, global::Telvovio.General.GString nazev, global::Telvovio.General.GString obec, global::Telvovio.General.GString ulice, global::Telvovio.General.GString cor, global::Telvovio.General.GString cpop, global::Telvovio.General.GInt16 typ_org, global::Telvovio.General.GString esu_txt, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GDateTime dat_umrti, global::Telvovio.General.GInt64 poc_doruc, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString zmenu_prov_rf, global::Telvovio.General.GString ixs_nad, global::Telvovio.General.GString ixs_eko, global::Telvovio.General.GString ixs_prev, global::Telvovio.General.GString ico, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GInt16 stupen_ver, global::Telvovio.General.GInt16 ur_pri, global::Telvovio.General.GString esu_txt_nad, global::Telvovio.General.GInt16 typ_adr, global::Telvovio.General.GString typ_adr_txt, global::Telvovio.General.GInt16 cnt_zo, global::Telvovio.General.GString id_ds, global::Telvovio.General.GString id_gex, global::Telvovio.General.GDateTime dat_akt_info_o_ds, global::Telvovio.General.GString dbstatus, global::Telvovio.General.GString ico_ds) {
                SeznamAdresExternichSubjektuRow rowSeznamAdresExternichSubjektuRow = ((SeznamAdresExternichSubjektuRow)(this.NewRow()));
                // The array positions must follow the column order created in InitClass. For
                // example, position 0 feeds trideni and position 31 feeds ico_ds, so reordering
                // columns there means reordering this array too.
                object[] columnValuesArray = new object[] {
                        ((trideni != null)) ? trideni.DbValue : null,
                        ((ixs_esu != null)) ? ixs_esu.DbValue : null,
                        ((typ_esu != null)) ? typ_esu.DbValue : null,
                        ((typ_esu_txt != null)) ? typ_esu_txt.DbValue : null,
                        ((nazev != null)) ? nazev.DbValue : null,
                        ((obec != null)) ? obec.DbValue : null,
                        ((ulice != null)) ? ulice.DbValue : null,
                        ((cor != null)) ? cor.DbValue : null,
                        ((cpop != null)) ? cpop.DbValue : null,
                        ((typ_org != null)) ? typ_org.DbValue : null,
                        ((esu_txt != null)) ? esu_txt.DbValue : null,
                        ((dat_zmena != null)) ? dat_zmena.DbValue : null,
                        ((dat_umrti != null)) ? dat_umrti.DbValue : null,
                        ((poc_doruc != null)) ? poc_doruc.DbValue : null,
                        ((zmenu_prov != null)) ? zmenu_prov.DbValue : null,
                        ((zmenu_prov_rf != null)) ? zmenu_prov_rf.DbValue : null,
                        ((ixs_nad != null)) ? ixs_nad.DbValue : null,
                        ((ixs_eko != null)) ? ixs_eko.DbValue : null,
                        ((ixs_prev != null)) ? ixs_prev.DbValue : null,
                        ((ico != null)) ? ico.DbValue : null,
                        ((aktivita != null)) ? aktivita.DbValue : null,
                        ((stupen_ver != null)) ? stupen_ver.DbValue : null,
                        ((ur_pri != null)) ? ur_pri.DbValue : null,
                        ((esu_txt_nad != null)) ? esu_txt_nad.DbValue : null,
                        ((typ_adr != null)) ? typ_adr.DbValue : null,
                        ((typ_adr_txt != null)) ? typ_adr_txt.DbValue : null,
                        ((cnt_zo != null)) ? cnt_zo.DbValue : null,
                        ((id_ds != null)) ? id_ds.DbValue : null,
                        ((id_gex != null)) ? id_gex.DbValue : null,
                        ((dat_akt_info_o_ds != null)) ? dat_akt_info_o_ds.DbValue : null,
                        ((dbstatus != null)) ? dbstatus.DbValue : null,
                        ((ico_ds != null)) ? ico_ds.DbValue : null};
                // ItemArray is set while the row is still detached, so the typed row-changing
                // events do not fire for the individual cells.
                rowSeznamAdresExternichSubjektuRow.ItemArray = columnValuesArray;
                // Adding the row is where AllowDBNull and MaxLength are checked under enforced
                // constraints. A too-long string or a missing value fails here, and the row stays
                // out of the table.
                this.Rows.Add(rowSeznamAdresExternichSubjektuRow);
                return rowSeznamAdresExternichSubjektuRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuRow AddSeznamAdresExternichSubjektuRow() {
                // Adds a row with every cell still DBNull, since no column sets a default. The
                // caller fills the cells through the typed properties afterwards.
                SeznamAdresExternichSubjektuRow rowSeznamAdresExternichSubjektuRow = ((SeznamAdresExternichSubjektuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamAdresExternichSubjektuRow);
                return rowSeznamAdresExternichSubjektuRow;
            }

            /// <returns>A strongly-typed enumerator of all the rows as <see cref="SeznamAdresExternichSubjektuRow"/></returns>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamAdresExternichSubjektuRow> GetEnumerator() {
                // Enumerates through the typed Rows wrapper built over base.Rows, yielding typed
                // rows.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAdresExternichSubjektuRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Cached typed table, so every property reaches its column field without casting Table
            /// each time.
            /// </summary>
            private SeznamAdresExternichSubjektuDataTable tableSeznamAdresExternichSubjektu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamAdresExternichSubjektuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already attached the row to its table. The cast holds because
                // only the typed table's NewRowFromBuilder creates this row type.
                this.tableSeznamAdresExternichSubjektu = ((SeznamAdresExternichSubjektuDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each typed property follows the same scheme. The getter hands the raw cell, which
            /// may be DBNull, to a wrapper Parse method. The setter turns a null or IsNull wrapper
            /// into DBNull and otherwise writes the base value, in both cases only when the stored
            /// cell differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 trideni {
                get {
                    // The raw cell is passed as an object, so DBNull reaches GInt16.Parse
                    // unchanged. Reading a cell of a deleted row throws in the DataRow indexer.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.trideniColumn]);
                }
                set {
                    // The current cell is read first so an assignment that changes nothing skips
                    // the write. The write would otherwise raise RowChanging and RowChanged and
                    // touch the row state.
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.trideniColumn];
                    // A null wrapper and one whose IsNull is true are both treated as clearing the
                    // cell.
                    if ((((value == null) 
                                || value.IsNull))) {
                        // DBNull is written only if the cell is not already DBNull, so clearing an
                        // empty cell raises no events.
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.trideniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue yields the plain short that the column stores.
                    short newValue = value.BaseValue;
                    // A cell still at DBNull has type DBNull, so the first test writes the value
                    // at once. The short-circuit || reaches the (short) cast only when the cell
                    // truly holds a short, which avoids an InvalidCastException. Example: the cell
                    // holds 3; assigning 3 writes nothing, and assigning 4 writes 4.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.trideniColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property limited to 12 characters. The GLength attribute and the column's
            /// MaxLength both carry 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    // The getter passes the column's MaxLength, cast to ushort, and true to
                    // GString.Parse along with the raw cell. With MaxLength 12 the second argument
                    // is 12. A column without a limit would have MaxLength -1, and that cast would
                    // give 65535.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.ixs_esuColumn], (ushort)this.tableSeznamAdresExternichSubjektu.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.ixs_esuColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Strings are compared by value with !=. Assigning text equal to the stored
                    // text writes nothing, even if it is a different string instance.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.ixs_esuColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property with the same change-only write scheme as trideni.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.typ_esuColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.typ_esuColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.typ_esuColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // The cast runs only after the type test confirms a short. Assigning 0 to a
                    // DBNull cell writes 0, because DBNull fails the type test.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.typ_esuColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property up to 254 characters. The attribute and the column limit agree at
            /// 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString typ_esu_txt {
                get {
                    // GString.Parse receives the limit 254 from the column.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.typ_esu_txtColumn], (ushort)this.tableSeznamAdresExternichSubjektu.typ_esu_txtColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.typ_esu_txtColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.typ_esu_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.typ_esu_txtColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 100 characters, matching nazevColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.nazevColumn], (ushort)this.tableSeznamAdresExternichSubjektu.nazevColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.nazevColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // A value longer than 100 characters still passes this comparison and gets
                    // written. The column's MaxLength is what rejects it.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.nazevColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 48 characters, the same limit as ulice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public global::Telvovio.General.GString obec {
                get {
                    // The getter reads the limit from the column at call time, so a schema loaded
                    // with a different MaxLength changes the value given to GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.obecColumn], (ushort)this.tableSeznamAdresExternichSubjektu.obecColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.obecColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.obecColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.obecColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 48 characters, sharing obec's limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public global::Telvovio.General.GString ulice {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.uliceColumn], (ushort)this.tableSeznamAdresExternichSubjektu.uliceColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.uliceColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.uliceColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // No write happens when the stored text already equals BaseValue, so repeated
                    // assignments of the same text raise no change events.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.uliceColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 10 characters. Both the GLength attribute and the column
            /// say 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString cor {
                get {
                    // GString.Parse receives (ushort)10 as the length.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.corColumn], (ushort)this.tableSeznamAdresExternichSubjektu.corColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.corColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.corColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.corColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 8 characters, the tightest limit except dbstatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public global::Telvovio.General.GString cpop {
                get {
                    // With MaxLength 8, GString.Parse receives 8 as its length argument.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.cpopColumn], (ushort)this.tableSeznamAdresExternichSubjektu.cpopColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.cpopColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.cpopColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.cpopColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property stored as short. It uses the same null handling and change-only write
            /// as the other Int16 properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_org {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.typ_orgColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.typ_orgColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.typ_orgColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // A boxed short in the cell compares by value after unboxing. A stored 2
                    // against an assigned 2 skips the write.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.typ_orgColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property up to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString esu_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.esu_txtColumn], (ushort)this.tableSeznamAdresExternichSubjektu.esu_txtColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.esu_txtColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.esu_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Clearing this property on a row that still holds DBNull is a no-op, because
                    // the DBNull check above comes first.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.esu_txtColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime property parsed through GDateTime.Parse, with a change-only write like the
            /// other properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAdresExternichSubjektu.dat_zmenaColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.dat_zmenaColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newValue = value.BaseValue;
                    // DateTime inequality compares only tick counts and ignores DateTimeKind.
                    // Assigning the same tick count with a different Kind writes nothing, and the
                    // stored Kind stays as it was.
                    if ((((enteredValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.dat_zmenaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime property with the same tick-based change test as dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_umrti {
                get {
                    // DBNull in the cell is handed to GDateTime.Parse unchanged, so the wrapper
                    // decides how an empty cell reads.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAdresExternichSubjektu.dat_umrtiColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.dat_umrtiColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.dat_umrtiColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newValue = value.BaseValue;
                    // The (DateTime) unbox runs only when the cell holds a DateTime. A DBNull cell
                    // fails the type test and is overwritten directly.
                    if ((((enteredValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.dat_umrtiColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// The only Int64 property. It stores a long and parses through GInt64.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt64 poc_doruc {
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamAdresExternichSubjektu.poc_dorucColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.poc_dorucColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.poc_dorucColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    long newValue = value.BaseValue;
                    // The type test checks for long specifically, so a cell holding another
                    // numeric type always gets rewritten as a long.
                    if ((((enteredValue.GetType() != typeof(long)) 
                                || (newValue != ((long)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.poc_dorucColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    // GString.Parse receives 12 from the column limit.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.zmenu_provColumn], (ushort)this.tableSeznamAdresExternichSubjektu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.zmenu_provColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.zmenu_provColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property up to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString zmenu_prov_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.zmenu_prov_rfColumn], (ushort)this.tableSeznamAdresExternichSubjektu.zmenu_prov_rfColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.zmenu_prov_rfColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        // The write happens only when the text differs, so RowChanging and
                        // RowChanged fire once per real change.
                        this[this.tableSeznamAdresExternichSubjektu.zmenu_prov_rfColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 12 characters, like the other ixs properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_nad {
                get {
                    // The limit passed to GString.Parse is 12, read from ixs_nadColumn.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.ixs_nadColumn], (ushort)this.tableSeznamAdresExternichSubjektu.ixs_nadColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.ixs_nadColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.ixs_nadColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.ixs_nadColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_eko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.ixs_ekoColumn], (ushort)this.tableSeznamAdresExternichSubjektu.ixs_ekoColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.ixs_ekoColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.ixs_ekoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Equal text skips the write, so assigning a row's own value back to it
                    // changes nothing.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.ixs_ekoColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_prev {
                get {
                    // GString.Parse receives (ushort)12 here as well.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.ixs_prevColumn], (ushort)this.tableSeznamAdresExternichSubjektu.ixs_prevColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.ixs_prevColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.ixs_prevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.ixs_prevColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 14 characters, matching icoColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(14, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    // The getter passes 14 as the length to GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.icoColumn], (ushort)this.tableSeznamAdresExternichSubjektu.icoColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.icoColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.icoColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property stored as short, using the shared null handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.aktivitaColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.aktivitaColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // A stored 1 against an assigned 1 leaves the row untouched, and a stored
                    // DBNull is always overwritten.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.aktivitaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property with change-only writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stupen_ver {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.stupen_verColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.stupen_verColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.stupen_verColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        // Reached only when the cell is not a short or holds a different number.
                        this[this.tableSeznamAdresExternichSubjektu.stupen_verColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property, using the same set rules as the other short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ur_pri {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.ur_priColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.ur_priColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.ur_priColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // The cast cannot fail here, because the preceding type test has already
                    // passed for it to run.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.ur_priColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property up to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString esu_txt_nad {
                get {
                    // GString.Parse receives 254 from esu_txt_nadColumn.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.esu_txt_nadColumn], (ushort)this.tableSeznamAdresExternichSubjektu.esu_txt_nadColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.esu_txt_nadColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.esu_txt_nadColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.esu_txt_nadColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property stored as short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_adr {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.typ_adrColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.typ_adrColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.typ_adrColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // The || short-circuit guards the unbox: a DBNull cell takes the write path
                    // without being cast.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.typ_adrColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString typ_adr_txt {
                get {
                    // The length passed to GString.Parse is 100.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.typ_adr_txtColumn], (ushort)this.tableSeznamAdresExternichSubjektu.typ_adr_txtColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.typ_adr_txtColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.typ_adr_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.typ_adr_txtColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 property stored as short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 cnt_zo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamAdresExternichSubjektu.cnt_zoColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.cnt_zoColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.cnt_zoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // A value equal to the stored count writes nothing, and a new value replaces
                    // it and raises the change events once.
                    if ((((enteredValue.GetType() != typeof(short)) 
                                || (newValue != ((short)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.cnt_zoColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString id_ds {
                get {
                    // GString.Parse receives 100, the column limit.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.id_dsColumn], (ushort)this.tableSeznamAdresExternichSubjektu.id_dsColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.id_dsColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.id_dsColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.id_dsColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property capped at 100 characters, the same as id_ds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString id_gex {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.id_gexColumn], (ushort)this.tableSeznamAdresExternichSubjektu.id_gexColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.id_gexColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.id_gexColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // Text equal to the stored text skips the write. Otherwise the new text
                    // replaces the old.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.id_gexColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime property using the tick-based change test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_akt_info_o_ds {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamAdresExternichSubjektu.dat_akt_info_o_dsColumn]);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.dat_akt_info_o_dsColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.dat_akt_info_o_dsColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime newValue = value.BaseValue;
                    // Only a differing tick count or a non-DateTime cell causes a write. A
                    // Kind-only difference does not.
                    if ((((enteredValue.GetType() != typeof(System.DateTime)) 
                                || (newValue != ((System.DateTime)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.dat_akt_info_o_dsColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// Single-character string property. The GLength attribute and the column limit are
            /// both 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public global::Telvovio.General.GString dbstatus {
                get {
                    // GString.Parse receives 1 as the length here.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.dbstatusColumn], (ushort)this.tableSeznamAdresExternichSubjektu.dbstatusColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.dbstatusColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.dbstatusColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // A two-character value passes this comparison and reaches the column, whose
                    // limit of 1 rejects it.
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        this[this.tableSeznamAdresExternichSubjektu.dbstatusColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// String property up to 254 characters, the last column of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString ico_ds {
                get {
                    // GString.Parse receives 254 from ico_dsColumn.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamAdresExternichSubjektu.ico_dsColumn], (ushort)this.tableSeznamAdresExternichSubjektu.ico_dsColumn.MaxLength, true);
                }
                set {
                    object enteredValue = this[this.tableSeznamAdresExternichSubjektu.ico_dsColumn];
                    if ((((value == null) 
                                || value.IsNull))) {
                        if ((enteredValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamAdresExternichSubjektu.ico_dsColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if ((((enteredValue.GetType() != typeof(string)) 
                                || (newValue != ((string)(enteredValue)))))) {
                        // Reached when the cell is DBNull or holds different text.
                        this[this.tableSeznamAdresExternichSubjektu.ico_dsColumn] = newValue;
                    }
                }
            }
        }

        /// <summary>Column names in <see cref="SeznamAdresExternichSubjektu" />.</summary>
        public enum ColSeznamAdresExternichSubjektu {
            
            /// <summary>
            /// The enum lists one member per column, in the order InitClass creates the columns.
            /// Its implicit values therefore equal the column ordinals: trideni is 0 and ico_ds is
            /// 31.
            /// </summary>
            trideni,
            
            ixs_esu,
            
            typ_esu,
            
            typ_esu_txt,
            
            nazev,
            
            obec,
            
            ulice,
            
            cor,
            
            cpop,
            
            typ_org,
            
            esu_txt,
            
            dat_zmena,
            
            dat_umrti,
            
            poc_doruc,
            
            zmenu_prov,
            
            zmenu_prov_rf,
            
            ixs_nad,
            
            ixs_eko,
            
            ixs_prev,
            
            ico,
            
            aktivita,
            
            stupen_ver,
            
            ur_pri,
            
            esu_txt_nad,
            
            typ_adr,
            
            typ_adr_txt,
            
            cnt_zo,
            
            id_ds,
            
            id_gex,
            
            dat_akt_info_o_ds,
            
            dbstatus,
            
            /// <summary>
            /// ico_ds is the last member. A column added to InitClass would need its member here in
            /// the same position to keep values and ordinals matched.
            /// </summary>
            ico_ds,
        }
        
        /// <summary>Row event argument class for <see cref="SeznamAdresExternichSubjektuRow" /></summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamAdresExternichSubjektuRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event concerns, already cast to the typed row by the table's On...
            /// overrides.
            /// </summary>
            private SeznamAdresExternichSubjektuRow eventRow;
            
            /// <summary>
            /// The DataRowAction from the base event, passed through unchanged. For example, Add
            /// when a new row joins the table.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action as given. Neither is checked, so a null row passes through
            /// to handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuRowChangeEvent(SeznamAdresExternichSubjektuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamAdresExternichSubjektuRow Row {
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
        /// Signature shared by the four typed row events of the table. The sender is the table that
        /// raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamAdresExternichSubjektuRowChangeEventHandler(object sender, SeznamAdresExternichSubjektuRowChangeEvent e);
    }
}

#pragma warning restore 1591
