/*
 * Holds a typed ADO.NET DataSet with one table, SeznamNevyrizeneSpisy, of 47 string, DateTime and
 * short columns, plus its typed row, row-change event arguments, delegate and a column-index enum.
 * The DataSet builds the table in InitClass and keeps the cached tableSeznamNevyrizeneSpisy field
 * matched to base.Tables through InitVars, which runs again after cloning, XML reading,
 * deserialization and table removal. The table's InitClass creates the columns and its InitVars
 * re-binds the column fields by name. Each row reads and writes cells through those fields,
 * converting to and from GString, GDateTime and GInt16. Column order must match across InitClass,
 * AddSeznamNevyrizeneSpisyRow and the enum, since values are matched by position.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamNevyrizeneSpisyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamNevyrizeneSpisyDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the one typed table, set by InitClass on construction and re-read
        /// from base.Tables by name in InitVars; it becomes null when no table of that name is
        /// present, for example after the table is removed and SchemaChanged re-binds it.
        /// </summary>
        private SeznamNevyrizeneSpisyDataTable tableSeznamNevyrizeneSpisy;
        
        /// <summary>
        /// Starts as IncludeSchema, which InitClass sets again; the constructor,
        /// ReadXmlSerializable and Clone rely on this value or copy it so a clone serializes the
        /// same way as its source.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamNevyrizeneSpisyDataTable SeznamNevyrizeneSpisy {
            get {
                // Returns the cached field rather than looking the table up, so it only tracks
                // base.Tables while every path that replaces or removes the table also runs
                // InitVars.
                return this.tableSeznamNevyrizeneSpisy;
            }
        }

        /// <summary>
        ///Gets or sets a value indicating whether the DataSet can send change notifications to DataViewManager.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                // Backed by the private field instead of the base storage; the setter accepts any
                // mode without checks, and InitClass and Clone are the shown callers that assign
                // it.
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                // Hides the base Tables only to mark it Hidden for designer serialization; callers
                // still get the same base collection, so adding or removing tables here fires
                // SchemaChanged.
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                // Same hiding as Tables, for the relation collection; this DataSet defines no
                // relations, but the SchemaChanged handler is attached to this collection too.
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamNevyrizeneSpisyDataSet() {
            // BeginInit and EndInit bracket InitClass so the table and its columns are added as
            // one initialization batch before the DataSet is used.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass, so adding the initial table raises no
            // call; it reacts to later removals from either the table or relation collection.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamNevyrizeneSpisyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payloads already carry the typed table built by its own serialization
            // constructor, so this branch only binds the field and attaches the handler, then
            // returns before any XML schema is read.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passes false so the table's InitVars is not run a second time; the table's
                // serialization constructor has already bound its column fields.
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Non-binary payloads store the schema as a string under the XmlSchema key; it is read
            // before the mode check because both branches below parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema means the stored schema must be turned into this typed shape; the
            // other mode reads the schema straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // The schema is first parsed into a plain DataSet so its table can be replaced by
                // the typed table class before anything is merged into this instance.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table with exactly this name is rebuilt as the typed class; any other
                // tables in the schema reach this DataSet through the Merge below as plain tables.
                if ((ds.Tables["SeznamNevyrizeneSpisy"] != null)) {
                    // The copy constructor takes over only the table's name and settings, not its
                    // columns, so the typed table starts empty here and gets its columns from the
                    // Merge.
                    base.Tables.Add(new SeznamNevyrizeneSpisyDataTable(ds.Tables["SeznamNevyrizeneSpisy"]));
                }
                // DataSet-level settings are copied from the parsed schema before merging, so
                // values from the payload override what InitClass would have set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge add the columns of the parsed table into the
                // empty typed table of the same name; passing false for preserveChanges means
                // incoming values win.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only then do the columns exist for the table's InitVars
                // to bind by name; run earlier, every column field would stay null.
                this.InitVars();
            }
            else {
                // In this mode the schema string is read directly into this instance, whose own
                // InitClass has not run in this constructor.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists in either branch, since
            // GetSerializationData needs the columns to place values in.
            this.GetSerializationData(info, context);
            // As in the public constructor, the handler is attached last so building the schema
            // above triggers no re-binding.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            // Rebuilds the schema exactly as the public constructor does, through InitClass inside
            // BeginInit and EndInit, but attaches no SchemaChanged handler.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            // The base Clone copies the schema into a new instance of this class; the cast holds
            // because the runtime type is this class.
            SeznamNevyrizeneSpisyDataSet cln = ((SeznamNevyrizeneSpisyDataSet)(base.Clone()));
            // The clone's cached table field must point at the clone's own table, so InitVars
            // re-reads it by name and re-binds its column fields.
            cln.InitVars();
            // Copied explicitly so the clone keeps this instance's schema serialization mode in
            // its own private field.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            // Returning false keeps designers from writing the Tables collection out, since
            // InitClass rebuilds the table whenever an instance is constructed.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            // Same reason as ShouldSerializeTables, for the relation collection.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // The mode is read from the XML itself; IncludeSchema means the incoming schema
            // replaces the current one, and otherwise data is read into the existing schema.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables first, so adding the typed table below does not
                // collide with the one InitClass created under the same name.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the data, which
                // then reach this instance only through the Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamNevyrizeneSpisy"] != null)) {
                    // The incoming table is swapped for an empty typed table carrying only its
                    // settings; its columns and rows arrive through the Merge.
                    base.Tables.Add(new SeznamNevyrizeneSpisyDataTable(ds.Tables["SeznamNevyrizeneSpisy"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add creates the columns in the typed table and
                // copies the rows; false for preserveChanges lets incoming values take precedence.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Re-binds the table field and column fields once the merged columns exist.
                this.InitVars();
            }
            else {
                // The existing typed schema stays in place and only data is read into it, after
                // which InitVars refreshes the cached field and columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and read back, producing an XmlSchema object from
            // this DataSet's current tables and columns.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, otherwise XmlSchema.Read would start at
            // the end and find no content.
            stream.Position = 0;
            // Passing null as the validation handler means schema errors surface as exceptions
            // from XmlSchema.Read instead of callbacks.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            // Shorthand used by Clone, ReadXmlSerializable, SchemaChanged and the XML
            // deserialization branch; it always re-binds the table's columns too.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // Looks the table up by name each time; a missing table gives null, and a table of
            // that name that is not the typed class makes the cast throw InvalidCastException.
            this.tableSeznamNevyrizeneSpisy = ((SeznamNevyrizeneSpisyDataTable)(base.Tables["SeznamNevyrizeneSpisy"]));
            // Callers pass false only when the table has already bound its own columns, as in the
            // binary deserialization path.
            if ((initTable == true)) {
                // Guards the null case, for example after the table was removed, so re-binding
                // columns is skipped instead of throwing.
                if ((this.tableSeznamNevyrizeneSpisy != null)) {
                    this.tableSeznamNevyrizeneSpisy.InitVars();
                }
            }
            // Runs on every call regardless of initTable or whether the table was found.
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // The name set here is the DataSet name written into XML, and ReadXmlSerializable and
            // deserialization overwrite it with the value found in the payload.
            this.DataSetName = "SeznamNevyrizeneSpisyDataSet";
            this.Prefix = "";
            // This namespace becomes the target namespace of the schema from GetSchemaSerializable
            // and the value both schema provider methods use for the xs:any element and the fixed
            // namespace attribute.
            this.Namespace = "http://www.records.example/TR/data/Wfl.SeznamNevyrizeneSpisy/1.0";
            // The locale is fixed to en-US rather than the machine culture; the table copy
            // constructor keeps a table locale only when it differs from its DataSet's.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // Set to true, though the table defines no keys or unique columns, so there are no
            // constraints for this setting to check.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created and cached before it is added, so the field and the collection
            // refer to the same instance from the start.
            this.tableSeznamNevyrizeneSpisy = new SeznamNevyrizeneSpisyDataTable();
            base.Tables.Add(this.tableSeznamNevyrizeneSpisy);
            // These three assignments fill fields inherited from the base class; the values, the
            // string here and the numbers 1 and 0, are what this class contributes to them.
            m_ixsxme = "Wfl.SeznamNevyrizeneSpisy";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamNevyrizeneSpisy() {
            // Keeps designers from serializing the table property itself, for the same reason as
            // ShouldSerializeTables.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals trigger re-binding, so after removing the table the cached field
            // becomes null; additions change nothing here until some other path calls InitVars.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is created only to get the namespace and schema; it goes through
            // the full constructor and InitClass.
            SeznamNevyrizeneSpisyDataSet ds = new SeznamNevyrizeneSpisyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type just says the content is any element in this DataSet's namespace;
            // the detailed schema is added to the schema set separately.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The full schema is produced from a new instance, so it reflects InitClass and
            // nothing loaded into other instances.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The set is only scanned when it already holds schemas for the same target namespace;
            // otherwise the schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // This schema is serialized once into s1 and then compared against each
                    // existing schema serialized into s2.
                    dsSchema.Write(s1);
                    // Every schema already registered under this target namespace is compared in
                    // turn; the first one judged equal ends the method without adding anything.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write so it holds only the current candidate
                        // and its length can be compared with s1.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are never compared byte by byte; for example
                        // a 2,000-byte schema against a 2,010-byte one is skipped at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; ReadByte on both streams advances their
                            // positions, and the loop stops at the end of s1 or after the read
                            // that returns a differing pair.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match, and the type is returned
                            // without adding the schema a second time.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in finally so they are released whether the method
                    // returns early from the loop or falls through.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // When no registered schema matched, or none existed for the namespace, this schema is
            // added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamNevyrizeneSpisyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamNevyrizeneSpisyRow> {
            
            /// <summary>
            /// Each column field is assigned in InitClass when the table is built and re-assigned
            /// by name in InitVars after cloning, merging or deserialization; row accessors read
            /// the cells through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnpzn;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnixs_typ1;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_pod_init;
            
            private global::System.Data.DataColumn columndat_dtermin;
            
            private global::System.Data.DataColumn columndat_vyriz_do;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columnixs_esu_spis;
            
            private global::System.Data.DataColumn columntyp_esu_spis;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columntyp_spis;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnpriz_view_ssl;
            
            private global::System.Data.DataColumn columnixp_spis_prir;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columnvlastnik;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columntyp_spis_nazev;
            
            private global::System.Data.DataColumn columnvsk_nazev;
            
            private global::System.Data.DataColumn columnvsk_spis_znak;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnuziv_sl_1;
            
            private global::System.Data.DataColumn columnuziv_sl_2;
            
            private global::System.Data.DataColumn columnuziv_sl_3;
            
            private global::System.Data.DataColumn columnuziv_sl_4;
            
            private global::System.Data.DataColumn columnuziv_sl_5;
            
            private global::System.Data.DataColumn columnuziv_sl_6;
            
            private global::System.Data.DataColumn columnstav_epk_txt;
            
            private global::System.Data.DataColumn columntyp_pozad_pod_txt;

            /// <summary>
            /// The last of the 47 column fields; its position matches index 46 in the enum and the
            /// last entry of the array in AddSeznamNevyrizeneSpisyRow.
            /// </summary>
            private global::System.Data.DataColumn columntyp_entity_order;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    // Column accessors return the cached field, so they yield null until InitClass
                    // or InitVars has run, and any row accessor that uses them then fails.
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pznColumn {
                get {
                    return this.columnpzn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_typ1Column {
                get {
                    return this.columnixs_typ1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_pod_initColumn {
                get {
                    return this.columndat_pod_init;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_dterminColumn {
                get {
                    return this.columndat_dtermin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_vyriz_doColumn {
                get {
                    return this.columndat_vyriz_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_spis_nazevColumn {
                get {
                    return this.columntyp_spis_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn vsk_spis_znakColumn {
                get {
                    return this.columnvsk_spis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uziv_sl_6Column {
                get {
                    return this.columnuziv_sl_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_epk_txtColumn {
                get {
                    return this.columnstav_epk_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_pozad_pod_txtColumn {
                get {
                    return this.columntyp_pozad_pod_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_entity_orderColumn {
                get {
                    return this.columntyp_entity_order;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Goes through the Rows property of this class, not base.Rows, so the count
                    // comes from a new row wrapper built around base.Rows.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyRow this[int index] {
                get {
                    // Indexes through the wrapper and casts to the typed row; indexes outside 0 to
                    // Count minus 1 fail in the underlying row collection.
                    return ((SeznamNevyrizeneSpisyRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base handling; handlers get the typed row and
            /// the DataRowAction, such as Add or Change.
            /// </summary>
            public event SeznamNevyrizeneSpisyRowChangeEventHandler SeznamNevyrizeneSpisyRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base has processed the change.
            /// </summary>
            public event SeznamNevyrizeneSpisyRowChangeEventHandler SeznamNevyrizeneSpisyRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting before the delete is applied.
            /// </summary>
            public event SeznamNevyrizeneSpisyRowChangeEventHandler SeznamNevyrizeneSpisyRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted once the row is marked deleted.
            /// </summary>
            public event SeznamNevyrizeneSpisyRowChangeEventHandler SeznamNevyrizeneSpisyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyDataTable() {
                // The name is set before InitClass so the table carries the name InitVars in the
                // DataSet later looks up.
                this.TableName = "SeznamNevyrizeneSpisy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamNevyrizeneSpisyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when it differs from the source DataSet's;
                // otherwise the new table follows whatever DataSet it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so for example en-US on both the
                // table and its DataSet leaves the new table's locale inherited.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Like the locale, the namespace is copied only when it differs from the source
                // DataSet's namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamNevyrizeneSpisyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns from the payload, so InitVars only
                // needs to bind the fields by name; the DataSet's binary path then skips this
                // step.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamNevyrizeneSpisyRow(SeznamNevyrizeneSpisyRow row) {
                // Adds a detached row built by NewSeznamNevyrizeneSpisyRow through the Rows
                // wrapper.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator also comes from the wrapper, so foreach over either
                // interface walks the same rows.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // The base Clone copies the columns into a new instance from CreateInstance, so
                // InitVars re-binds the clone's fields to its own columns instead of leaving those
                // fields null.
                SeznamNevyrizeneSpisyDataTable cln = ((SeznamNevyrizeneSpisyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable calls this when it needs a new table of the same class, such as in
                // Clone, so copies stay typed; the new table runs its own InitClass.
                return new SeznamNevyrizeneSpisyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Each field is looked up by exact column name; a column missing from the table
                // leaves its field null, and any row accessor using it then fails.
                this.columnixp = base.Columns["ixp"];
                this.columnpzn = base.Columns["pzn"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_typ1 = base.Columns["ixs_typ1"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_pod_init = base.Columns["dat_pod_init"];
                this.columndat_dtermin = base.Columns["dat_dtermin"];
                this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnuzo = base.Columns["uzo"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columntyp_spis_nazev = base.Columns["typ_spis_nazev"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
                this.columnstav_epk_txt = base.Columns["stav_epk_txt"];
                this.columntyp_pozad_pod_txt = base.Columns["typ_pozad_pod_txt"];
                this.columntyp_entity_order = base.Columns["typ_entity_order"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Columns are added in the order that the enum values and the array in
                // AddSeznamNevyrizeneSpisyRow assume; ixp is index 0. No column sets MaxLength,
                // AllowDBNull or a default value.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnpzn = new global::System.Data.DataColumn("pzn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpzn);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_typ1 = new global::System.Data.DataColumn("ixs_typ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ1);
                // The five dat_ columns, indices 6 to 10, hold DateTime values; their row
                // accessors use GDateTime.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_pod_init = new global::System.Data.DataColumn("dat_pod_init", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod_init);
                this.columndat_dtermin = new global::System.Data.DataColumn("dat_dtermin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dtermin);
                this.columndat_vyriz_do = new global::System.Data.DataColumn("dat_vyriz_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                // This and the other short columns hold Int16 values read and written through
                // GInt16; typ_esu sits at index 13.
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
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
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columntyp_spis_nazev = new global::System.Data.DataColumn("typ_spis_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis_nazev);
                this.columnvsk_nazev = new global::System.Data.DataColumn("vsk_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnvsk_spis_znak = new global::System.Data.DataColumn("vsk_spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_spis_znak);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnuziv_sl_1 = new global::System.Data.DataColumn("uziv_sl_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new global::System.Data.DataColumn("uziv_sl_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new global::System.Data.DataColumn("uziv_sl_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new global::System.Data.DataColumn("uziv_sl_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columnuziv_sl_5 = new global::System.Data.DataColumn("uziv_sl_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_5);
                this.columnuziv_sl_6 = new global::System.Data.DataColumn("uziv_sl_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_6);
                this.columnstav_epk_txt = new global::System.Data.DataColumn("stav_epk_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_epk_txt);
                this.columntyp_pozad_pod_txt = new global::System.Data.DataColumn("typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod_txt);
                // The only short column after the string block, at index 46, the last position.
                this.columntyp_entity_order = new global::System.Data.DataColumn("typ_entity_order", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_order);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyRow NewSeznamNevyrizeneSpisyRow() {
                // NewRow returns a row built by NewRowFromBuilder, so the cast holds; the row
                // stays detached until added to the table.
                return ((SeznamNevyrizeneSpisyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is the typed row, which is what makes the casts in
                // the indexer and the event overrides hold.
                return new SeznamNevyrizeneSpisyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base runs first so the row's change is recorded before typed subscribers see
                // it; the typed event is raised only when someone subscribed.
                base.OnRowChanged(e);
                if ((this.SeznamNevyrizeneSpisyRowChanged != null)) {
                    this.SeznamNevyrizeneSpisyRowChanged(this, new SeznamNevyrizeneSpisyRowChangeEvent(((SeznamNevyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same order as OnRowChanged: base handling, then the typed Changing event with
                // the same action.
                base.OnRowChanging(e);
                if ((this.SeznamNevyrizeneSpisyRowChanging != null)) {
                    this.SeznamNevyrizeneSpisyRowChanging(this, new SeznamNevyrizeneSpisyRowChangeEvent(((SeznamNevyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Typed delete notification after the base has processed the deletion.
                base.OnRowDeleted(e);
                if ((this.SeznamNevyrizeneSpisyRowDeleted != null)) {
                    this.SeznamNevyrizeneSpisyRowDeleted(this, new SeznamNevyrizeneSpisyRowChangeEvent(((SeznamNevyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Typed notification before deletion, after the base handling.
                base.OnRowDeleting(e);
                if ((this.SeznamNevyrizeneSpisyRowDeleting != null)) {
                    this.SeznamNevyrizeneSpisyRowDeleting(this, new SeznamNevyrizeneSpisyRowChangeEvent(((SeznamNevyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamNevyrizeneSpisyRow(SeznamNevyrizeneSpisyRow row) {
                // Removes the row through the wrapper; removing a row this way takes it out of the
                // table rather than marking it deleted for a later update.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds the schema type describing how a serialized table appears: a schema
                // element and a diffgram, plus two fixed attributes.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamNevyrizeneSpisyDataSet ds = new SeznamNevyrizeneSpisyDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first xs:any allows elements from the XML Schema namespace, the inline
                // schema that may precede the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // A MaxOccurs of decimal.MaxValue is how XmlSchemaParticle expresses unbounded;
                // with MinOccurs 0 the schema part may be absent or repeated.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second xs:any takes elements from the diffgram namespace, which must appear
                // at least once since MinOccurs is 1.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace value comes from a fresh DataSet instance, so it is the one
                // InitClass sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixes the attribute to the table class name, tying the serialized table to this
                // type.
                attribute2.FixedValue = "SeznamNevyrizeneSpisyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Like the DataSet version, the complete schema is registered in the set and
                // deduplicated by a byte comparison.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each schema in the set with the same target namespace is written to s2
                        // and compared with s1, and an equal one ends the method without adding.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Same empty-body loop as in the DataSet method: both streams
                                // advance until a differing byte is read or s1 ends, and reaching
                                // the end counts as equal.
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
                // Reached only when no registered schema compared equal; the table schema is then
                // added to the set.
                xs.Add(dsSchema);
                return type;
            }

            public Telvovio.General.GDataRowCollection<SeznamNevyrizeneSpisyRow> Rows { 
                get { 
                    // Each read builds a new wrapper around base.Rows, so every use of Rows inside
                    // this class, including Count, the indexer, Add and Remove, goes through a
                    // separate wrapper object.
                    return new Telvovio.General.GDataRowCollection<SeznamNevyrizeneSpisyRow>(base.Rows);
                }
            }
            /// <summary>
            /// Adds a row to the  datatable and returnes created row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyRow AddSeznamNevyrizeneSpisyRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString pzn, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GString nazev, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString ixs_typ1, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDateTime dat_pod_init, global::Telvovio.General.GDateTime dat_dtermin, global::Telvovio.General.GDateTime dat_vyriz_do, global::Telvovio.General.GString misto_vzniku, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 typ_esu, global::Telvovio.General.GString ixs_esu_spis, global::Telvovio.General.GInt16 typ_esu_spis, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GInt16 stav_dist, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 s_schval, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GInt16 priz_view_ssl, global::Telvovio.General.GString ixp_spis_prir, global::Telvovio.General.GString uzo, global::Telvovio.General.GString vlastnik, global::Telvovio.General.GString ixs_fun_akt, global::Telvovio.General.GString ixs_su_akt, global::Telvovio.General.GString typ_spis_nazev, global::Telvovio.General.GString vsk_nazev, global::Telvovio.General.GString vsk_spis_znak, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString uziv_sl_1, global::Telvovio.General.GString uziv_sl_2, global::Telvovio.General.GString uziv_sl_3, global::Telvovio.General.GString uziv_sl_4, global::Telvovio.General.GString uziv_sl_5, global::Telvovio.General.GString uziv_sl_6, global::Telvovio.General.GString stav_epk_txt, global::Telvovio.General.GString typ_pozad_pod_txt, global::Telvovio.General.GInt16 typ_entity_order) {
                // The row is created detached from NewRow, filled through ItemArray, then added,
                // so subscribers see the change only once all values are in place.
                SeznamNevyrizeneSpisyRow rowSeznamNevyrizeneSpisyRow = ((SeznamNevyrizeneSpisyRow)(this.NewRow()));
                // Values are matched to columns by position, so this order must equal the
                // InitClass and enum order; a null argument puts null in the array instead of
                // calling DbValue.
                object[] columnValuesArray = new object[] {
                        (ixp == null ? null : ixp.DbValue)
                        ,(pzn == null ? null : pzn.DbValue)
                        ,(akt_znacka == null ? null : akt_znacka.DbValue)
                        ,(nazev == null ? null : nazev.DbValue)
                        ,(ixs_typ == null ? null : ixs_typ.DbValue)
                        ,(ixs_typ1 == null ? null : ixs_typ1.DbValue)
                        ,(dat_zmena == null ? null : dat_zmena.DbValue)
                        ,(dat_pod == null ? null : dat_pod.DbValue)
                        ,(dat_pod_init == null ? null : dat_pod_init.DbValue)
                        ,(dat_dtermin == null ? null : dat_dtermin.DbValue)
                        ,(dat_vyriz_do == null ? null : dat_vyriz_do.DbValue)
                        ,(misto_vzniku == null ? null : misto_vzniku.DbValue)
                        ,(ixs_esu == null ? null : ixs_esu.DbValue)
                        ,(typ_esu == null ? null : typ_esu.DbValue)
                        ,(ixs_esu_spis == null ? null : ixs_esu_spis.DbValue)
                        ,(typ_esu_spis == null ? null : typ_esu_spis.DbValue)
                        ,(stav_pis == null ? null : stav_pis.DbValue)
                        ,(stav_dist == null ? null : stav_dist.DbValue)
                        ,(priz_spis == null ? null : priz_spis.DbValue)
                        ,(typ_spis == null ? null : typ_spis.DbValue)
                        ,(s_ele == null ? null : s_ele.DbValue)
                        ,(s_sgn == null ? null : s_sgn.DbValue)
                        ,(s_fyz == null ? null : s_fyz.DbValue)
                        ,(s_prij == null ? null : s_prij.DbValue)
                        ,(s_schval == null ? null : s_schval.DbValue)
                        ,(puvod == null ? null : puvod.DbValue)
                        ,(typ_ag == null ? null : typ_ag.DbValue)
                        ,(priz_view_ssl == null ? null : priz_view_ssl.DbValue)
                        ,(ixp_spis_prir == null ? null : ixp_spis_prir.DbValue)
                        ,(uzo == null ? null : uzo.DbValue)
                        ,(vlastnik == null ? null : vlastnik.DbValue)
                        ,(ixs_fun_akt == null ? null : ixs_fun_akt.DbValue)
                        ,(ixs_su_akt == null ? null : ixs_su_akt.DbValue)
                        ,(typ_spis_nazev == null ? null : typ_spis_nazev.DbValue)
                        ,(vsk_nazev == null ? null : vsk_nazev.DbValue)
                        ,(vsk_spis_znak == null ? null : vsk_spis_znak.DbValue)
                        ,(spis_znak == null ? null : spis_znak.DbValue)
                        ,(spis_pl == null ? null : spis_pl.DbValue)
                        ,(uziv_sl_1 == null ? null : uziv_sl_1.DbValue)
                        ,(uziv_sl_2 == null ? null : uziv_sl_2.DbValue)
                        ,(uziv_sl_3 == null ? null : uziv_sl_3.DbValue)
                        ,(uziv_sl_4 == null ? null : uziv_sl_4.DbValue)
                        ,(uziv_sl_5 == null ? null : uziv_sl_5.DbValue)
                        ,(uziv_sl_6 == null ? null : uziv_sl_6.DbValue)
                        ,(stav_epk_txt == null ? null : stav_epk_txt.DbValue)
                        ,(typ_pozad_pod_txt == null ? null : typ_pozad_pod_txt.DbValue)
                        ,(typ_entity_order == null ? null : typ_entity_order.DbValue)};
                // DataRow.ItemArray leaves a column at its default when its array entry is null,
                // and InitClass sets no defaults, so a null argument leaves that cell DBNull.
                rowSeznamNevyrizeneSpisyRow.ItemArray = columnValuesArray;
                // Adding through the wrapper attaches the row to the table and raises the row
                // change events with action Add.
                this.Rows.Add(rowSeznamNevyrizeneSpisyRow);
                return rowSeznamNevyrizeneSpisyRow;
            }
            /// <summary>
            /// Adds a row to the  datatable and returnes created row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyRow AddSeznamNevyrizeneSpisyRow() {
                // Adds a row with every column at its default, which is DBNull for all 47 columns
                // since InitClass sets no defaults.
                SeznamNevyrizeneSpisyRow rowSeznamNevyrizeneSpisyRow = ((SeznamNevyrizeneSpisyRow)(this.NewRow()));
                this.Rows.Add(rowSeznamNevyrizeneSpisyRow);
                return rowSeznamNevyrizeneSpisyRow;
            }
            public virtual System.Collections.Generic.IEnumerator<SeznamNevyrizeneSpisyRow> GetEnumerator() {
                // The generic enumerator also uses the wrapper; it is virtual so a subclass can
                // change how rows are enumerated.
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamNevyrizeneSpisyRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Cached at construction from the row's own Table, so accessors reach column fields
            /// without casting on each call.
            /// </summary>
            private SeznamNevyrizeneSpisyDataTable tableSeznamNevyrizeneSpisy;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamNevyrizeneSpisyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The DataRowBuilder supplies the table, and only this table's NewRowFromBuilder
                // creates these rows, so the cast holds.
                this.tableSeznamNevyrizeneSpisy = ((SeznamNevyrizeneSpisyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp {
                get {
                    // The raw cell value, DBNull included, is handed to GString.Parse with the
                    // column's MaxLength and true; MaxLength is the DataColumn default of -1 here,
                    // which an unchecked ushort cast turns into 65535.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixpColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixpColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixpColumn];
                    // A null reference and a wrapper reporting IsNull both clear the cell, and
                    // clearing an already-DBNull cell is skipped, so no change events fire for it.
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // The write is skipped only when the cell already holds a string equal to
                        // BaseValue; for example an old "A1" and a new "A1" leave the row
                        // untouched, while DBNull and "A1" lead to a write.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString pzn {
                get {
                    // Same conversion as ixp: the cell goes to GString.Parse with the MaxLength
                    // cast to ushort and the flag true.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.pznColumn], ((ushort)(tableSeznamNevyrizeneSpisy.pznColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.pznColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.pznColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // When the old value is DBNull its type is not string, so ||
                        // short-circuits and the cast to string is never evaluated; a write
                        // follows.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.pznColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    // Read path for akt_znacka, through GString.Parse with the column's MaxLength.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.akt_znackaColumn], ((ushort)(tableSeznamNevyrizeneSpisy.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.akt_znackaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Write happens only if the cell is not already this exact string; equal
                        // strings cause no indexer call, no ColumnChanging and no RowChanged
                        // event.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.akt_znackaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString nazev {
                get {
                    // For nazev, index 3, the cell value and its column's MaxLength go to
                    // GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.nazevColumn], ((ushort)(tableSeznamNevyrizeneSpisy.nazevColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Comparing before writing keeps the RowState of an Unchanged row from
                        // changing when the same name is assigned again.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    // ixs_typ is read like the other string columns, with the column's MaxLength
                    // passed as ushort.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixs_typColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixs_typColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixs_typColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Example: old DBNull and new "X" gives a write; old "X" and new "X" gives
                        // none; old "X" and new "Y" gives a write.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_typColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_typ1 {
                get {
                    // ixs_typ1 has its own column, index 5, separate from ixs_typ; reading goes
                    // through GString.Parse as well.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixs_typ1Column], ((ushort)(tableSeznamNevyrizeneSpisy.ixs_typ1Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixs_typ1Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_typ1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // String comparison is the ordinal equality of the != operator, so "x" and
                        // "X" differ and lead to a write.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_typ1Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    // DateTime cells are parsed by GDateTime.Parse with no length argument; a
                    // DBNull cell is also passed straight through to it.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneSpisy.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.dat_zmenaColumn];
                    // Clearing follows the same rule as the string setters: only a non-DBNull cell
                    // is written with DBNull.
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        // The cast to DateTime runs only after the type check passes, since
                        // unboxing DBNull as DateTime would throw InvalidCastException.
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    // Read path for dat_pod at index 7, through GDateTime.Parse.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneSpisy.dat_podColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.dat_podColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        // DateTime equality compares ticks and ignores Kind, so the same instant
                        // as Local and as Unspecified counts as unchanged and is not written.
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_pod_init {
                get {
                    // dat_pod_init at index 8 is read through GDateTime.Parse like the other date
                    // columns.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneSpisy.dat_pod_initColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.dat_pod_initColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_pod_initColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        // An assignment with an equal DateTime, for example the value just read
                        // back, makes no indexer call and fires no events.
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_pod_initColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_dtermin {
                get {
                    // Read path for dat_dtermin at index 9.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneSpisy.dat_dterminColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.dat_dterminColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_dterminColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        // The old value is boxed in the row, so its runtime type is checked before
                        // unboxing; a stored DateTime that differs by one tick already leads to a
                        // write.
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_dterminColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_vyriz_do {
                get {
                    // dat_vyriz_do, index 10, is the last date column; it is read through
                    // GDateTime.Parse.
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamNevyrizeneSpisy.dat_vyriz_doColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.dat_vyriz_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_vyriz_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        // Same guard as the other date setters: write when the cell is DBNull or
                        // holds a different DateTime.
                        if (((oldValue.GetType() != typeof(System.DateTime)) 
                                    || (newValue != ((System.DateTime)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.dat_vyriz_doColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    // misto_vzniku returns to the string pattern, with the column's MaxLength
                    // passed to GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.misto_vznikuColumn], ((ushort)(tableSeznamNevyrizeneSpisy.misto_vznikuColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.misto_vznikuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.misto_vznikuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // The indexer runs only when the text actually changes, so RowChanging and
                        // RowChanged subscribers are not called for no-op assignments.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.misto_vznikuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    // ixs_esu, index 12, is read through GString.Parse with the column's
                    // MaxLength.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixs_esuColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixs_esuColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixs_esuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Old DBNull fails the type test, so the new string is written without the
                        // cast being evaluated.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_esuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    // Short cells go to GInt16.Parse with only the raw value; a DBNull cell is
                    // passed through unchanged.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_esuColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_esuColumn];
                    // A null GInt16 reference or one whose IsNull is true clears the cell unless
                    // it is already DBNull.
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Example: cell holds 3 and BaseValue is 3, so nothing is written; a cell
                        // of DBNull with BaseValue 0 is written, because 0 differs from an empty
                        // cell.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_esuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_esu_spis {
                get {
                    // ixs_esu_spis, index 14, follows the string getter pattern with its own
                    // column's MaxLength.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixs_esu_spisColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixs_esu_spisColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixs_esu_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_esu_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same compare-then-write rule as ixs_esu; only a changed string or a
                        // previously DBNull cell is written.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_esu_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_esu_spis {
                get {
                    // typ_esu_spis, index 15, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_esu_spisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_esu_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_esu_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // The unboxing cast to short runs only when the stored value is a short,
                        // which the column type guarantees for any non-DBNull cell.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_esu_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    // stav_pis, index 16, is a short column read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.stav_pisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.stav_pisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.stav_pisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Example: old 1 and new 2 gives a write and the usual change events; old
                        // 2 and new 2 gives none.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.stav_pisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    // stav_dist, index 17, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.stav_distColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.stav_distColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.stav_distColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Assigning the value that was just read back leaves the row unchanged,
                        // since the compared shorts are equal.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.stav_distColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    // priz_spis, index 18, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.priz_spisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.priz_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.priz_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // A DBNull cell always takes the new value, because its type is DBNull
                        // rather than short.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.priz_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    // typ_spis, index 19, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_spisColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Shorts compare by value after promotion to int, so for example -1 and -1
                        // match and are not rewritten.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_spisColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    // s_ele, index 20, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.s_eleColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.s_eleColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Only a differing short or an empty cell leads to the indexer call that
                        // raises ColumnChanging and the row events.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.s_eleColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    // s_sgn, index 21, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.s_sgnColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.s_sgnColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.s_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Example: cell DBNull and BaseValue 1 gives a write; a second assignment
                        // of 1 then finds a short equal to 1 and writes nothing.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.s_sgnColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    // s_fyz, index 22, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.s_fyzColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.s_fyzColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Same guard as s_sgn: write only when the cell is empty or holds another
                        // short.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.s_fyzColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    // s_prij, index 23, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.s_prijColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.s_prijColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.s_prijColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Equal values skip the indexer, so an Unchanged row stays Unchanged after
                        // the assignment.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.s_prijColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 s_schval {
                get {
                    // s_schval, index 24, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.s_schvalColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.s_schvalColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.s_schvalColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // The cast to short is reached only for non-DBNull cells, thanks to the
                        // short-circuit of the || operator.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.s_schvalColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    // puvod, index 25, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.puvodColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.puvodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.puvodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Example: old 0 and new 0 leaves the cell alone; old 0 and new 5 writes
                        // 5.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.puvodColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    // typ_ag, index 26, is read through GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_agColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_agColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Changed or previously empty cells are written; unchanged shorts are
                        // skipped.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_agColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_view_ssl {
                get {
                    // priz_view_ssl, index 27, is the last short column before the run of string
                    // columns.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.priz_view_sslColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.priz_view_sslColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.priz_view_sslColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Same compare-then-write rule as the other short setters.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.priz_view_sslColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixp_spis_prir {
                get {
                    // ixp_spis_prir, index 28, is read through GString.Parse with the column's
                    // MaxLength and true.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixp_spis_prirColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixp_spis_prirColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixp_spis_prirColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixp_spis_prirColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Example: old "P" and new "P" gives no write, while old DBNull and new ""
                        // gives a write, because an empty string is not DBNull.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixp_spis_prirColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uzo {
                get {
                    // uzo, index 29, is read through GString.Parse with its MaxLength.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uzoColumn], ((ushort)(tableSeznamNevyrizeneSpisy.uzoColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uzoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uzoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // A different string, or any string over an empty cell, is written; equal
                        // text is skipped.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uzoColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString vlastnik {
                get {
                    // vlastnik, index 30, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.vlastnikColumn], ((ushort)(tableSeznamNevyrizeneSpisy.vlastnikColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.vlastnikColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.vlastnikColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Skipping equal values keeps change events and RowState untouched when
                        // the same value is assigned again.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.vlastnikColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    // ixs_fun_akt, index 31, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixs_fun_aktColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixs_fun_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixs_fun_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same guard: the DBNull case fails the type test and is written without
                        // the cast.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_fun_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    // ixs_su_akt, index 32, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.ixs_su_aktColumn], ((ushort)(tableSeznamNevyrizeneSpisy.ixs_su_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.ixs_su_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_su_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Write only when the stored string differs from BaseValue or the cell is
                        // empty.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.ixs_su_aktColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString typ_spis_nazev {
                get {
                    // typ_spis_nazev, index 33, is a string column separate from the short
                    // typ_spis column.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_spis_nazevColumn], ((ushort)(tableSeznamNevyrizeneSpisy.typ_spis_nazevColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_spis_nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_spis_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Example: old "A" and new "a" differ under ordinal comparison, so the
                        // cell is rewritten.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_spis_nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString vsk_nazev {
                get {
                    // vsk_nazev, index 34, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.vsk_nazevColumn], ((ushort)(tableSeznamNevyrizeneSpisy.vsk_nazevColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.vsk_nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.vsk_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same compare-then-write rule as the other string setters.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.vsk_nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString vsk_spis_znak {
                get {
                    // vsk_spis_znak, index 35, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.vsk_spis_znakColumn], ((ushort)(tableSeznamNevyrizeneSpisy.vsk_spis_znakColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.vsk_spis_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.vsk_spis_znakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // An unchanged value makes no indexer call, so RowChanging and RowChanged
                        // handlers do not run.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.vsk_spis_znakColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString spis_znak {
                get {
                    // spis_znak, index 36, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.spis_znakColumn], ((ushort)(tableSeznamNevyrizeneSpisy.spis_znakColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.spis_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.spis_znakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Write only for a different string or an empty cell.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.spis_znakColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString spis_pl {
                get {
                    // spis_pl, index 37, is read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.spis_plColumn], ((ushort)(tableSeznamNevyrizeneSpisy.spis_plColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.spis_plColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.spis_plColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same guard as spis_znak.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.spis_plColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uziv_sl_1 {
                get {
                    // uziv_sl_1 to uziv_sl_6 occupy indices 38 to 43 and all follow this string
                    // getter pattern.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uziv_sl_1Column], ((ushort)(tableSeznamNevyrizeneSpisy.uziv_sl_1Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uziv_sl_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Example: old "x" and new "x" gives no write; a null or IsNull wrapper
                        // instead clears the cell through the branch above.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_1Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uziv_sl_2 {
                get {
                    // uziv_sl_2, index 39, read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uziv_sl_2Column], ((ushort)(tableSeznamNevyrizeneSpisy.uziv_sl_2Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uziv_sl_2Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same compare-then-write rule as uziv_sl_1.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_2Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uziv_sl_3 {
                get {
                    // uziv_sl_3, index 40, read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uziv_sl_3Column], ((ushort)(tableSeznamNevyrizeneSpisy.uziv_sl_3Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uziv_sl_3Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_3Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Only a changed string or an empty cell is written.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_3Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uziv_sl_4 {
                get {
                    // uziv_sl_4, index 41, read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uziv_sl_4Column], ((ushort)(tableSeznamNevyrizeneSpisy.uziv_sl_4Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uziv_sl_4Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_4Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same guard as the other uziv_sl_ setters.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_4Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uziv_sl_5 {
                get {
                    // uziv_sl_5, index 42, read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uziv_sl_5Column], ((ushort)(tableSeznamNevyrizeneSpisy.uziv_sl_5Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uziv_sl_5Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_5Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Equal text is skipped so no change events fire.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_5Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString uziv_sl_6 {
                get {
                    // uziv_sl_6, index 43, is the last of the six; it is read through
                    // GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.uziv_sl_6Column], ((ushort)(tableSeznamNevyrizeneSpisy.uziv_sl_6Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.uziv_sl_6Column];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_6Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same compare-then-write rule.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.uziv_sl_6Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString stav_epk_txt {
                get {
                    // stav_epk_txt, index 44, is a string column read through GString.Parse.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.stav_epk_txtColumn], ((ushort)(tableSeznamNevyrizeneSpisy.stav_epk_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.stav_epk_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.stav_epk_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Write only when the stored string differs or the cell is DBNull.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.stav_epk_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString typ_pozad_pod_txt {
                get {
                    // typ_pozad_pod_txt, index 45, is the last string column.
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_pozad_pod_txtColumn], ((ushort)(tableSeznamNevyrizeneSpisy.typ_pozad_pod_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_pozad_pod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_pozad_pod_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Same guard as stav_epk_txt.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_pozad_pod_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_entity_order {
                get {
                    // typ_entity_order, index 46, is the last column and is read through
                    // GInt16.Parse.
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamNevyrizeneSpisy.typ_entity_orderColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamNevyrizeneSpisy.typ_entity_orderColumn];
                    if ((value == null || value.IsNull)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_entity_orderColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Example: cell 2 and new 2 leaves it alone; cell DBNull and new 2 writes
                        // 2.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableSeznamNevyrizeneSpisy.typ_entity_orderColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamNevyrizeneSpisyRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The typed row the event refers to, set once by the constructor; OnRowChanged and the
            /// other overrides pass the row cast from DataRowChangeEventArgs.
            /// </summary>
            private SeznamNevyrizeneSpisyRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyRowChangeEvent(SeznamNevyrizeneSpisyRow row, global::System.Data.DataRowAction action) {
                // Both values are stored as given, with no null check on the row.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamNevyrizeneSpisyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// All four typed table events use this signature, with the table itself passed as sender.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamNevyrizeneSpisyRowChangeEventHandler(object sender, SeznamNevyrizeneSpisyRowChangeEvent e);

        /// <summary>Column names collection in datatable SeznamNevyrizeneSpisy</summary>
        public enum ColSeznamNevyrizeneSpisy
        {
            /// <summary>
            /// Each value is the zero-based position of its column in InitClass, so for example
            /// (int)ColSeznamNevyrizeneSpisy.nazev is 3, the index of nazev in Columns and in
            /// ItemArray.
            /// </summary>
            ixp = 0,
            pzn = 1,
            akt_znacka = 2,
            nazev = 3,
            ixs_typ = 4,
            ixs_typ1 = 5,
            dat_zmena = 6,
            dat_pod = 7,
            dat_pod_init = 8,
            dat_dtermin = 9,
            dat_vyriz_do = 10,
            misto_vzniku = 11,
            ixs_esu = 12,
            typ_esu = 13,
            ixs_esu_spis = 14,
            typ_esu_spis = 15,
            stav_pis = 16,
            stav_dist = 17,
            priz_spis = 18,
            typ_spis = 19,
            s_ele = 20,
            s_sgn = 21,
            s_fyz = 22,
            s_prij = 23,
            s_schval = 24,
            puvod = 25,
            typ_ag = 26,
            priz_view_ssl = 27,
            ixp_spis_prir = 28,
            uzo = 29,
            vlastnik = 30,
            ixs_fun_akt = 31,
            ixs_su_akt = 32,
            typ_spis_nazev = 33,
            vsk_nazev = 34,
            vsk_spis_znak = 35,
            spis_znak = 36,
            spis_pl = 37,
            uziv_sl_1 = 38,
            uziv_sl_2 = 39,
            uziv_sl_3 = 40,
            uziv_sl_4 = 41,
            uziv_sl_5 = 42,
            uziv_sl_6 = 43,
            stav_epk_txt = 44,
            typ_pozad_pod_txt = 45,
            /// <summary>
            /// The highest value, 46, means 47 columns; adding a column requires keeping InitClass,
            /// InitVars, the add method's array and this enum in the same order.
            /// </summary>
            typ_entity_order = 46,
        };
    }
}

#pragma warning restore 1591
