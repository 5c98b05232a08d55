/*
 * Keeps rows of one table named Seznam, with 24 typed columns and a primary key on id_eds_exp,
 * inside a DataSet subclass that can rebuild that typed table after binary, XML or
 * IXmlSerializable loading. GEdssexpDataSet owns the table and hooks schema-change events.
 * SeznamDataTable defines the columns, key and typed row events. SeznamRow reads and writes each
 * column through wrapper types, clearing to DBNull on null and skipping unchanged writes. Loading,
 * cloning and table removal call InitVars, which rebinds the cached table and column fields by
 * name, and row properties depend on those fields being bound.
 */
namespace Telvovio.Iissp.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEdssexpDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEdssexpDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached typed reference to the table named "Seznam". InitClass sets it when the schema is
        /// built, and InitVars reads it again by name after loads, clones and table removals. It is
        /// null whenever Tables holds no table with that name.
        /// </summary>
        private SeznamDataTable tableSeznam;
        /// <summary>
        /// Returns the cached field rather than looking in Tables on each call, so it reflects the
        /// collection only as of the last InitVars run. A Seznam table added later by other code is
        /// not seen here until InitVars runs, because SchemaChanged ignores additions.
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
        /// Overridden so the mode lives in a field of this class. Clone copies it to the new
        /// instance explicitly, because the field is private to this class and is not part of the
        /// structure that base cloning copies.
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
        /// Starts as IncludeSchema, and InitClass sets the same value again, so a new instance
        /// serializes with its schema embedded unless a caller changes the property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the fixed schema between BeginInit and EndInit, then hooks SchemaChanged to both
        /// Tables and Relations so that later removals rebind the cached fields. The handlers are
        /// attached only after InitClass, so adding the Seznam table during construction does not
        /// trigger them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEdssexpDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections; SchemaChanged does not look at which
            // collection raised the event, only at the action.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization entry point with three outcomes. Binary data only rebinds fields and
        /// hooks events. XML with an embedded schema rebuilds the typed table from a temporary
        /// DataSet and merges it in. Any other mode reads the schema straight into this instance.
        /// Both XML outcomes then load the row data through GetSerializationData and attach the
        /// schema handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEdssexpDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary payloads InitVars(false) rebinds tableSeznam without calling the table's
            // own InitVars, and the early return skips all of the schema-string handling below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XML string stored under the key "XmlSchema".
            // SerializationInfo.GetValue throws a SerializationException if that entry is absent,
            // so an XML payload without it fails here.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // The schema is first read into a separate plain DataSet so its tables and dataset
                // properties can be inspected before anything is added to this instance.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // An empty typed SeznamDataTable with the same name is added before Merge, so
                // Merge fills this typed instance with columns instead of adding a plain
                // DataTable. A plain table under that name would make the cast in InitVars throw
                // InvalidCastException. If the schema has no Seznam table, nothing is added and
                // tableSeznam ends up null.
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the dataset-level name, prefix, namespace, locale, case sensitivity and
                // constraint setting declared in the serialized schema onto this instance, since
                // this constructor does not run InitClass to set them.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the schema's columns and constraints
                // into the matching typed table, creating whatever this instance lacks. InitVars
                // afterwards binds tableSeznam and every column field to the merged columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Here the schema is read directly into this instance, without the temporary
                // DataSet or the typed-table substitution used in the branch above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, because the data is read into
            // the tables that the schema has just created.
            this.GetSerializationData(info, context);
            // Attached last, so the table additions made while deserializing do not reach
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Called by the DataSet infrastructure to build a derived dataset's schema. It repeats the
        /// public constructor's setup through InitClass but attaches no SchemaChanged handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns a structural copy of this type without rows. InitVars then points the
        /// clone's tableSeznam and column fields at the clone's own tables, rather than leaving
        /// them on objects from the clone's construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GEdssexpDataSet cln = ((GEdssexpDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps design-time serialization from writing out Tables, because the
        /// public constructor rebuilds the table through InitClass anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are likewise not written out. InitClass defines no relations, so the
        /// collection starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read path used by XML serialization. With an embedded schema, the instance is reset and
        /// reloaded from a temporary DataSet, and a typed SeznamDataTable is swapped in before
        /// Merge as in the deserialization constructor. Otherwise the XML is read into the existing
        /// schema. Either way InitVars runs last so the cached fields match the loaded tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables, including the one InitClass added, so the Seznam table
                // can be recreated from the incoming data. Without it, the typed table added below
                // would share a name with the existing one and Tables.Add would throw a
                // DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the rows, so the
                // merge below brings data as well as structure into this instance.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Rows and columns from the temporary DataSet are merged into the freshly added
                // typed table. Since that table was just created empty, there are no local changes
                // for the false preserveChanges argument to decide about.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, the reader's data goes into the existing tables.
                // InitVars follows because ReadXml can add tables it infers from the data.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this instance's schema as an XmlSchema object by writing it to memory and
        /// parsing it back. A null encoding makes XmlTextWriter write UTF-8 and omit the encoding
        /// attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound before reading, otherwise the reader would start after
            // the written bytes and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind, including the table's column fields. Only the binary deserialization path
        /// calls the overload with false instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Shared rebinding step: looks the table up by name, optionally rebinds its columns, then
        /// runs the base UpdateFromNamespace step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast yields null when no Seznam table exists. It throws InvalidCastException if
            // a plain DataTable holds that name, which is why the loading paths insert a typed
            // table before merging.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // Column fields are rebound only on request; when skipped, the table keeps whatever
            // column references it already cached.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }

            // Runs on every InitVars call, after tableSeznam has been reassigned.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the fixed schema: the dataset name, its namespace, the en-US locale and the
        /// single Seznam table. It also sets three base-class fields to a fixed string and the
        /// numbers 1 and 0. With EnforceConstraints false, the dataset does not check constraints,
        /// so the primary-key constraint on id_eds_exp is not enforced while this setting stays
        /// off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEdssexpDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Iissp.GIisspEdssexp/1.0";
            // A fixed culture keeps culture-sensitive operations such as string comparison and
            // sorting in the dataset independent of the machine's current culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table builds its own columns and key in its constructor, so adding it here gives
            // the dataset the complete column set in one step.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);

            this.m_ixsxme = "Iissp.GIisspEdssexp";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Always false, so design-time serialization skips the Seznam property; InitClass creates
        /// the table instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger a rebind. If the Seznam table or any relation is removed, InitVars
        /// sets tableSeznam to null or to whatever table now holds that name. Additions are
        /// ignored, so code that adds a Seznam table itself must call InitVars before the Seznam
        /// property reflects it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute. It returns a complex type
        /// whose content is any element from the dataset's namespace, and adds the dataset schema
        /// to the set unless a schema already registered under the same target namespace passes the
        /// byte comparison below. A full instance is created just to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GEdssexpDataSet ds = new GEdssexpDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from a fresh instance, so it describes the fixed layout built by
            // InitClass, not changes made to any other instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // Each schema already registered for the same target namespace is written to s2
                // and compared with the dataset schema held in s1.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths are not compared byte by byte; such a
                        // schema is simply passed over.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per step. It stops at the first
                            // differing pair or when s1 runs out, and s1 having run out counts as
                            // a match, so the existing schema is kept and nothing is added.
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
                    // Both streams are closed whether the method returns early on a match or falls
                    // through to add the schema.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was not in the set or no registered schema passed the
            // comparison, so the dataset schema is added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared with hidden designer visibility so designers do not write the collection out;
        /// it returns the same base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same treatment for the relation collection, to which InitClass adds nothing.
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each field caches one DataColumn. InitClass creates and adds them in this order, and
            /// InitVars reads them again by name, so a column renamed elsewhere leaves its field
            /// null after a rebind.
            /// </summary>
            private global::System.Data.DataColumn columnid_eds_exp;
            private global::System.Data.DataColumn columnzpr_id;
            private global::System.Data.DataColumn columnstav_exp;
            private global::System.Data.DataColumn columnstav_exp_txt;
            private global::System.Data.DataColumn columnkap;
            private global::System.Data.DataColumn columntitul;
            private global::System.Data.DataColumn columncis_eds;
            private global::System.Data.DataColumn columndat_pozadavek;
            private global::System.Data.DataColumn columnixs_fun_pozadavek;
            private global::System.Data.DataColumn columnzpr_cis_od;
            private global::System.Data.DataColumn columnzpr_cis_do;
            private global::System.Data.DataColumn columnzpr_cis;
            private global::System.Data.DataColumn columndav_zpr_celkem;
            private global::System.Data.DataColumn columndav_zpr_prijato;
            private global::System.Data.DataColumn columndav_zpr_ok;
            private global::System.Data.DataColumn columndav_zpr_err;
            private global::System.Data.DataColumn columndav_zpr_ieo;
            private global::System.Data.DataColumn columndat_dotaz;
            private global::System.Data.DataColumn columndat_zprac;
            private global::System.Data.DataColumn columnid_eds_exd;
            private global::System.Data.DataColumn columnproj_celk;
            private global::System.Data.DataColumn columnproj_ok;
            private global::System.Data.DataColumn columnproj_err;
            private global::System.Data.DataColumn columnzdroj;
            
            /// <summary>
            /// Column accessors return the cached fields. Every SeznamRow property indexes its row
            /// through them, so they must be bound before any row property is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_eds_expColumn {
                get {
                    return this.columnid_eds_exp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_idColumn {
                get {
                    return this.columnzpr_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_expColumn {
                get {
                    return this.columnstav_exp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_exp_txtColumn {
                get {
                    return this.columnstav_exp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kapColumn {
                get {
                    return this.columnkap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titulColumn {
                get {
                    return this.columntitul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_edsColumn {
                get {
                    return this.columncis_eds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_pozadavekColumn {
                get {
                    return this.columndat_pozadavek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_pozadavekColumn {
                get {
                    return this.columnixs_fun_pozadavek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_odColumn {
                get {
                    return this.columnzpr_cis_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_doColumn {
                get {
                    return this.columnzpr_cis_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cisColumn {
                get {
                    return this.columnzpr_cis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dav_zpr_celkemColumn {
                get {
                    return this.columndav_zpr_celkem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dav_zpr_prijatoColumn {
                get {
                    return this.columndav_zpr_prijato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dav_zpr_okColumn {
                get {
                    return this.columndav_zpr_ok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dav_zpr_errColumn {
                get {
                    return this.columndav_zpr_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dav_zpr_ieoColumn {
                get {
                    return this.columndav_zpr_ieo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_dotazColumn {
                get {
                    return this.columndat_dotaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zpracColumn {
                get {
                    return this.columndat_zprac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_eds_exdColumn {
                get {
                    return this.columnid_eds_exd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn proj_celkColumn {
                get {
                    return this.columnproj_celk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn proj_okColumn {
                get {
                    return this.columnproj_ok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn proj_errColumn {
                get {
                    return this.columnproj_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrojColumn {
                get {
                    return this.columnzdroj;
                }
            }

            /// <summary>
            /// Goes through the Rows property declared in this class, which hides base.Rows, rather
            /// than through the base row collection directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes by position through that same Rows property and casts to SeznamRow. Rows
            /// created by this table are SeznamRow instances because of NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise them
            /// after the base events have fired.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Creates a standalone table with the full column set and primary key. TableName is
            /// set before InitClass so the table carries its name from the start.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Takes settings from an existing table without copying its columns, which Merge adds
            /// later. CaseSensitive, Locale and Namespace are copied only where the source table
            /// differs from its own DataSet, so usually the new table takes them from the DataSet
            /// it joins. table.DataSet is dereferenced, so the source table must belong to a
            /// DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString, so two CultureInfo
                // objects for the same culture count as equal and nothing is copied.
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
            /// Deserializes a standalone table. The base constructor restores the columns from the
            /// payload, and because InitClass does not run here, InitVars binds the fields to those
            /// restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row, typically one from NewSeznamRow, through the Rows property declared in
            /// this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by the primary key that InitClass declares on id_eds_exp, passing the
            /// value as a one-element key array through the Rows property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByid_eds_exp(int id_eds_exp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            id_eds_exp})));
            }
            
            /// <summary>
            /// Non-generic enumeration, also routed through the Rows property of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the copy starts as a
            /// SeznamDataTable. InitVars then rebinds the column fields by name to the columns the
            /// clone actually holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes DataTable copy operations create SeznamDataTable instances rather than plain
            /// DataTables, so copies keep typed rows and column accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name. An absent name leaves that field null instead of
            /// throwing, and a row property using it then fails at its own access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_eds_exp = base.Columns["id_eds_exp"];
                this.columnzpr_id = base.Columns["zpr_id"];
                this.columnstav_exp = base.Columns["stav_exp"];
                this.columnstav_exp_txt = base.Columns["stav_exp_txt"];
                this.columnkap = base.Columns["kap"];
                this.columntitul = base.Columns["titul"];
                this.columncis_eds = base.Columns["cis_eds"];
                this.columndat_pozadavek = base.Columns["dat_pozadavek"];
                this.columnixs_fun_pozadavek = base.Columns["ixs_fun_pozadavek"];
                this.columnzpr_cis_od = base.Columns["zpr_cis_od"];
                this.columnzpr_cis_do = base.Columns["zpr_cis_do"];
                this.columnzpr_cis = base.Columns["zpr_cis"];
                this.columndav_zpr_celkem = base.Columns["dav_zpr_celkem"];
                this.columndav_zpr_prijato = base.Columns["dav_zpr_prijato"];
                this.columndav_zpr_ok = base.Columns["dav_zpr_ok"];
                this.columndav_zpr_err = base.Columns["dav_zpr_err"];
                this.columndav_zpr_ieo = base.Columns["dav_zpr_ieo"];
                this.columndat_dotaz = base.Columns["dat_dotaz"];
                this.columndat_zprac = base.Columns["dat_zprac"];
                this.columnid_eds_exd = base.Columns["id_eds_exd"];
                this.columnproj_celk = base.Columns["proj_celk"];
                this.columnproj_ok = base.Columns["proj_ok"];
                this.columnproj_err = base.Columns["proj_err"];
                this.columnzdroj = base.Columns["zdroj"];
            }
            
            /// <summary>
            /// Column order here fixes the column ordinals that ColSeznam and the array in the
            /// typed AddSeznamRow rely on: id_eds_exp is ordinal 0 and zdroj is ordinal 23. No
            /// MaxLength is set, so every string column keeps the DataColumn default of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The key column holds int values. Every column is mapped as an XML element rather
                // than an attribute.
                this.columnid_eds_exp = new global::System.Data.DataColumn("id_eds_exp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_eds_exp);
                this.columnzpr_id = new global::System.Data.DataColumn("zpr_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_id);
                this.columnstav_exp = new global::System.Data.DataColumn("stav_exp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_exp);
                this.columnstav_exp_txt = new global::System.Data.DataColumn("stav_exp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_exp_txt);
                this.columnkap = new global::System.Data.DataColumn("kap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkap);
                this.columntitul = new global::System.Data.DataColumn("titul", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitul);
                this.columncis_eds = new global::System.Data.DataColumn("cis_eds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_eds);
                this.columndat_pozadavek = new global::System.Data.DataColumn("dat_pozadavek", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pozadavek);
                this.columnixs_fun_pozadavek = new global::System.Data.DataColumn("ixs_fun_pozadavek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_pozadavek);
                this.columnzpr_cis_od = new global::System.Data.DataColumn("zpr_cis_od", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_od);
                this.columnzpr_cis_do = new global::System.Data.DataColumn("zpr_cis_do", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_do);
                this.columnzpr_cis = new global::System.Data.DataColumn("zpr_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis);
                this.columndav_zpr_celkem = new global::System.Data.DataColumn("dav_zpr_celkem", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndav_zpr_celkem);
                this.columndav_zpr_prijato = new global::System.Data.DataColumn("dav_zpr_prijato", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndav_zpr_prijato);
                this.columndav_zpr_ok = new global::System.Data.DataColumn("dav_zpr_ok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndav_zpr_ok);
                this.columndav_zpr_err = new global::System.Data.DataColumn("dav_zpr_err", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndav_zpr_err);
                this.columndav_zpr_ieo = new global::System.Data.DataColumn("dav_zpr_ieo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndav_zpr_ieo);
                this.columndat_dotaz = new global::System.Data.DataColumn("dat_dotaz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dotaz);
                this.columndat_zprac = new global::System.Data.DataColumn("dat_zprac", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zprac);
                this.columnid_eds_exd = new global::System.Data.DataColumn("id_eds_exd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_eds_exd);
                this.columnproj_celk = new global::System.Data.DataColumn("proj_celk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproj_celk);
                this.columnproj_ok = new global::System.Data.DataColumn("proj_ok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproj_ok);
                this.columnproj_err = new global::System.Data.DataColumn("proj_err", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproj_err);
                this.columnzdroj = new global::System.Data.DataColumn("zdroj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzdroj);
                // The unique constraint is flagged as the primary key, which is what
                // FindByid_eds_exp searches. AllowDBNull false and Unique true state the same key
                // rules on the column itself.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid_eds_exp}, true));
                this.columnid_eds_exp.AllowDBNull = false;
                this.columnid_eds_exp.Unique = true;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to SeznamRow succeeds. The
            /// returned row is detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook DataTable uses to create every row, which is how each row of this table
            /// becomes a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Raises the untyped event first through the base call, then the typed one, so
            /// RowChanged handlers run before SeznamRowChanged handlers for the same change. The
            /// null check skips building event arguments when nobody is subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order before a change is applied: base RowChanging handlers first, then
            /// SeznamRowChanging with the row cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after a row has been deleted. The same row object is passed to typed handlers,
            /// cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a deletion, with base RowDeleting handlers again running ahead of the
            /// typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows property declared in this class rather than through
            /// base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table alone. The type's content allows any number of
            /// elements from the XML Schema namespace, then exactly one diffgram element, both
            /// processed laxly. Fixed attributes name this dataset's namespace and SeznamDataTable.
            /// The dataset schema is registered with the same byte comparison used by
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GEdssexpDataSet ds = new GEdssexpDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses an unbounded number of
                // occurrences.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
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
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write matters: a shorter schema written
                            // after a longer one would otherwise leave old trailing bytes and
                            // change the length.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Same walk as in the dataset provider: stop at a differing pair
                                // or when s1 runs out, and treat running out as a match.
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
                // Reached when the namespace was new to the set or no registered schema matched,
                // so the dataset schema is added.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides base.Rows for all code using this table type, including this class's own
            /// Count, indexer, Find, Add, Remove and enumeration. Each access builds a new wrapper
            /// around base.Rows, so nothing stored in one wrapper carries over to the next access.
            /// </summary>
            public Telvovio.General.GDataRowCollection<Telvovio.Iissp.Interface.GEdssexpDataSet.SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<Telvovio.Iissp.Interface.GEdssexpDataSet.SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            ///Add a new SeznamRow to the DataSet with strongly typed parameters.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 id_eds_exp, Telvovio.General.GString zpr_id, Telvovio.General.GInt16 stav_exp, Telvovio.General.GString stav_exp_txt, Telvovio.General.GString kap, Telvovio.General.GString titul, Telvovio.General.GString cis_eds, Telvovio.General.GDateTime dat_pozadavek, Telvovio.General.GString ixs_fun_pozadavek, Telvovio.General.GInt32 zpr_cis_od, Telvovio.General.GInt32 zpr_cis_do, Telvovio.General.GString zpr_cis, Telvovio.General.GInt32 dav_zpr_celkem, Telvovio.General.GInt32 dav_zpr_prijato, Telvovio.General.GInt32 dav_zpr_ok, Telvovio.General.GInt32 dav_zpr_err, Telvovio.General.GInt32 dav_zpr_ieo, Telvovio.General.GDateTime dat_dotaz, Telvovio.General.GDateTime dat_zprac, Telvovio.General.GInt32 id_eds_exd, Telvovio.General.GInt32 proj_celk, Telvovio.General.GInt32 proj_ok, Telvovio.General.GInt32 proj_err, Telvovio.General.GString zdroj) {
                // Builds a row from wrapper values. The array starts with the wrapper objects in
                // column order, and each non-null wrapper is replaced by its DbValue. A null
                // wrapper leaves null in its slot, which ItemArray treats as no value, so the
                // column keeps its default. For example, passing null for kap leaves slot 4 null
                // and the row's kap stays DBNull.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_eds_exp,
                        zpr_id,
                        stav_exp,
                        stav_exp_txt,
                        kap,
                        titul,
                        cis_eds,
                        dat_pozadavek,
                        ixs_fun_pozadavek,
                        zpr_cis_od,
                        zpr_cis_do,
                        zpr_cis,
                        dav_zpr_celkem,
                        dav_zpr_prijato,
                        dav_zpr_ok,
                        dav_zpr_err,
                        dav_zpr_ieo,
                        dat_dotaz,
                        dat_zprac,
                        id_eds_exd,
                        proj_celk,
                        proj_ok,
                        proj_err,
                        zdroj};
                // Slot indexes equal the column ordinals from InitClass and the ColSeznam values,
                // so any change to the column order must be mirrored in every index below.
                if ((id_eds_exp != null)) {
                    columnValuesArray[0] = id_eds_exp.DbValue;
                }
                if ((zpr_id != null)) {
                    columnValuesArray[1] = zpr_id.DbValue;
                }
                if ((stav_exp != null)) {
                    columnValuesArray[2] = stav_exp.DbValue;
                }
                if ((stav_exp_txt != null)) {
                    columnValuesArray[3] = stav_exp_txt.DbValue;
                }
                if ((kap != null)) {
                    columnValuesArray[4] = kap.DbValue;
                }
                if ((titul != null)) {
                    columnValuesArray[5] = titul.DbValue;
                }
                if ((cis_eds != null)) {
                    columnValuesArray[6] = cis_eds.DbValue;
                }
                if ((dat_pozadavek != null)) {
                    columnValuesArray[7] = dat_pozadavek.DbValue;
                }
                if ((ixs_fun_pozadavek != null)) {
                    columnValuesArray[8] = ixs_fun_pozadavek.DbValue;
                }
                if ((zpr_cis_od != null)) {
                    columnValuesArray[9] = zpr_cis_od.DbValue;
                }
                if ((zpr_cis_do != null)) {
                    columnValuesArray[10] = zpr_cis_do.DbValue;
                }
                if ((zpr_cis != null)) {
                    columnValuesArray[11] = zpr_cis.DbValue;
                }
                if ((dav_zpr_celkem != null)) {
                    columnValuesArray[12] = dav_zpr_celkem.DbValue;
                }
                if ((dav_zpr_prijato != null)) {
                    columnValuesArray[13] = dav_zpr_prijato.DbValue;
                }
                if ((dav_zpr_ok != null)) {
                    columnValuesArray[14] = dav_zpr_ok.DbValue;
                }
                if ((dav_zpr_err != null)) {
                    columnValuesArray[15] = dav_zpr_err.DbValue;
                }
                if ((dav_zpr_ieo != null)) {
                    columnValuesArray[16] = dav_zpr_ieo.DbValue;
                }
                if ((dat_dotaz != null)) {
                    columnValuesArray[17] = dat_dotaz.DbValue;
                }
                if ((dat_zprac != null)) {
                    columnValuesArray[18] = dat_zprac.DbValue;
                }
                if ((id_eds_exd != null)) {
                    columnValuesArray[19] = id_eds_exd.DbValue;
                }
                if ((proj_celk != null)) {
                    columnValuesArray[20] = proj_celk.DbValue;
                }
                if ((proj_ok != null)) {
                    columnValuesArray[21] = proj_ok.DbValue;
                }
                if ((proj_err != null)) {
                    columnValuesArray[22] = proj_err.DbValue;
                }
                if ((zdroj != null)) {
                    columnValuesArray[23] = zdroj.DbValue;
                }
                // ItemArray takes one entry per column, 24 here, and assigns them all to the
                // detached row in a single step before the row is added.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row whose columns all hold their defaults, which is DBNull because InitClass
            /// sets no DefaultValue. Callers then fill values on the returned row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generic enumeration over typed rows, delegated to the Rows property of this class.
            /// It is virtual so a subclass can replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, taken once in the constructor. Every property uses it to find its
            /// column field.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Rows are built by the table through DataRowBuilder, so Table is already set when
            /// this constructor runs and casts to SeznamDataTable for rows made by
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw stored value, possibly DBNull, to GInt32.Parse. The setter
            /// stores DBNull for a null or IsNull wrapper and otherwise writes only on change. With
            /// 5 stored, setting 5 writes nothing, while setting 7, or any value when DBNull is
            /// stored, writes. Skipping the write leaves row change events and row state untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_eds_exp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_eds_expColumn]);
                }
                set {
                    object current = this[this.tableSeznam.id_eds_expColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_eds_expColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    // The type check comes first because DBNull cannot be unboxed to int. The ||
                    // short-circuit keeps the cast from running whenever current is not an int.
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.id_eds_expColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// The getter passes the column's MaxLength cast to ushort. MaxLength stays at its -1
            /// default because InitClass sets none, and (ushort)(-1) evaluates to 65535 in C#'s
            /// default unchecked context.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zpr_id {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zpr_idColumn], ((ushort)(this.tableSeznam.zpr_idColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.zpr_idColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zpr_idColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    // Strings compare by content with !=, so assigning an equal string held in a
                    // different instance does not rewrite the column.
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.zpr_idColumn] = new_value;
                    }
                }
            }

            /// <summary>
            /// The only Int16 column. BaseValue yields a short, and the check against typeof(short)
            /// means a stored int holding the same number would still be replaced by the short
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_exp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_expColumn]);
                }
                set {
                    object current = this[this.tableSeznam.stav_expColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_expColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short new_value = value.BaseValue;
                    if (((current.GetType() != typeof(short)) 
                                || (new_value != ((short)(current))))) {
                        this[this.tableSeznam.stav_expColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern. The column is cleared when the wrapper is null or reports
            /// IsNull; any other value is stored exactly as BaseValue returns it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_exp_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_exp_txtColumn], ((ushort)(this.tableSeznam.stav_exp_txtColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.stav_exp_txtColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_exp_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.stav_exp_txtColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// DBNull is written only when the current value is not already DBNull. DBNull.Value is
            /// a single shared instance, so the reference comparison is exact.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString kap {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.kapColumn], ((ushort)(this.tableSeznam.kapColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.kapColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kapColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.kapColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern. The getter receives the same 65535 length argument, since this
            /// column's MaxLength is also unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString titul {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.titulColumn], ((ushort)(this.tableSeznam.titulColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.titulColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.titulColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.titulColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cis_eds {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cis_edsColumn], ((ushort)(this.tableSeznam.cis_edsColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.cis_edsColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cis_edsColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.cis_edsColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// DateTime values compare by ticks with !=, ignoring Kind. Setting a value that
            /// differs from the stored one only in Kind therefore writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pozadavek {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_pozadavekColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_pozadavekColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_pozadavekColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime new_value = value.BaseValue;
                    if (((current.GetType() != typeof(global::System.DateTime)) 
                                || (new_value != ((global::System.DateTime)(current))))) {
                        this[this.tableSeznam.dat_pozadavekColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_pozadavek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_pozadavekColumn], ((ushort)(this.tableSeznam.ixs_fun_pozadavekColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.ixs_fun_pozadavekColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_pozadavekColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.ixs_fun_pozadavekColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Int32 columns repeat the id_eds_exp pattern with only the column field changed, so a
            /// change to that pattern must be repeated in each property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 zpr_cis_od {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_cis_odColumn]);
                }
                set {
                    object current = this[this.tableSeznam.zpr_cis_odColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zpr_cis_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.zpr_cis_odColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 zpr_cis_do {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_cis_doColumn]);
                }
                set {
                    object current = this[this.tableSeznam.zpr_cis_doColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zpr_cis_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.zpr_cis_doColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zpr_cis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zpr_cisColumn], ((ushort)(this.tableSeznam.zpr_cisColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.zpr_cisColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zpr_cisColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.zpr_cisColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dav_zpr_celkem {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.dav_zpr_celkemColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dav_zpr_celkemColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dav_zpr_celkemColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.dav_zpr_celkemColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dav_zpr_prijato {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.dav_zpr_prijatoColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dav_zpr_prijatoColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dav_zpr_prijatoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.dav_zpr_prijatoColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dav_zpr_ok {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.dav_zpr_okColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dav_zpr_okColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dav_zpr_okColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.dav_zpr_okColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dav_zpr_err {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.dav_zpr_errColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dav_zpr_errColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dav_zpr_errColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.dav_zpr_errColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dav_zpr_ieo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.dav_zpr_ieoColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dav_zpr_ieoColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dav_zpr_ieoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.dav_zpr_ieoColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Second DateTime column. It mirrors dat_pozadavek, including the Kind-insensitive
            /// change check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_dotaz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_dotazColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_dotazColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_dotazColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime new_value = value.BaseValue;
                    if (((current.GetType() != typeof(global::System.DateTime)) 
                                || (new_value != ((global::System.DateTime)(current))))) {
                        this[this.tableSeznam.dat_dotazColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zprac {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zpracColumn]);
                }
                set {
                    object current = this[this.tableSeznam.dat_zpracColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zpracColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime new_value = value.BaseValue;
                    if (((current.GetType() != typeof(global::System.DateTime)) 
                                || (new_value != ((global::System.DateTime)(current))))) {
                        this[this.tableSeznam.dat_zpracColumn] = new_value;
                    }
                }
            }
            
            /// <summary>
            /// Plain Int32 column with no key, uniqueness or null rule in InitClass, unlike
            /// id_eds_exp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_eds_exd {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_eds_exdColumn]);
                }
                set {
                    object current = this[this.tableSeznam.id_eds_exdColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_eds_exdColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.id_eds_exdColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 proj_celk {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.proj_celkColumn]);
                }
                set {
                    object current = this[this.tableSeznam.proj_celkColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.proj_celkColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.proj_celkColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 proj_ok {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.proj_okColumn]);
                }
                set {
                    object current = this[this.tableSeznam.proj_okColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.proj_okColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.proj_okColumn] = new_value;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 proj_err {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.proj_errColumn]);
                }
                set {
                    object current = this[this.tableSeznam.proj_errColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.proj_errColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    int new_value = value.BaseValue;
                    if (((current.GetType() != typeof(int)) 
                                || (new_value != ((int)(current))))) {
                        this[this.tableSeznam.proj_errColumn] = new_value;
                    }
                }
            }

            /// <summary>
            /// Last column, ordinal 23, matching ColSeznam.zdroj and the final slot of the typed
            /// AddSeznamRow array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zdroj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zdrojColumn], ((ushort)(this.tableSeznam.zdrojColumn.MaxLength)), true);
                }
                set {
                    object current = this[this.tableSeznam.zdrojColumn];
                    if (((value == null) 
                                || (value.IsNull == true))) {
                        if ((current != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zdrojColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string new_value = value.BaseValue;
                    if (((current.GetType() != typeof(string)) 
                                || (new_value != ((string)(current))))) {
                        this[this.tableSeznam.zdrojColumn] = new_value;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are fixed when the event object is created and exposed read-only, so
            /// handlers cannot swap them.
            /// </summary>
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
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
            /// The DataRowAction supplied by DataTable, such as Add, Change or Delete, telling
            /// handlers what happened to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Column ordinals by name. The values follow the order in which InitClass adds columns, so
        /// they can index ItemArray or Columns; for example, (int)ColSeznam.kap is 4 and selects
        /// the kap column.
        /// </summary>
        public enum ColSeznam {
            id_eds_exp = 0,
            zpr_id = 1,
            stav_exp = 2,
            stav_exp_txt = 3,
            kap = 4,
            titul = 5,
            cis_eds = 6,
            dat_pozadavek = 7,
            ixs_fun_pozadavek = 8,
            zpr_cis_od = 9,
            zpr_cis_do = 10,
            zpr_cis = 11,
            dav_zpr_celkem = 12,
            dav_zpr_prijato = 13,
            dav_zpr_ok = 14,
            dav_zpr_err = 15,
            dav_zpr_ieo = 16,
            dat_dotaz = 17,
            dat_zprac = 18,
            id_eds_exd = 19,
            proj_celk = 20,
            proj_ok = 21,
            proj_err = 22,
            zdroj = 23
        }

        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamDataTable.SeznamRowChanging"/>, <see cref="SeznamDataTable.SeznamRowChanged"/>, <see cref="SeznamDataTable.SeznamRowDeleting"/>, <see cref="SeznamDataTable.SeznamRowDeleted"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
